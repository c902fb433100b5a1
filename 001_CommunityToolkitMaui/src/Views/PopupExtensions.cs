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
}
