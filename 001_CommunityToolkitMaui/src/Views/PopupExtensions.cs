namespace CommunityToolkit.Maui.Views;

/// <summary>
/// Shows popups on a page.
/// </summary>
public static class PopupExtensions
{
	/// <summary>
	/// Shows the popup above the page. It stays open until it is closed.
	/// </summary>
	public static void ShowPopup(this Page page, Popup popup) => popup.Open(page);

	/// <summary>
	/// Shows the popup above the page.
	/// </summary>
	/// <returns>The result the popup is closed with; null when a tap outside of it closed it.</returns>
	public static Task<object?> ShowPopupAsync(this Page page, Popup popup) => popup.Open(page);
}
