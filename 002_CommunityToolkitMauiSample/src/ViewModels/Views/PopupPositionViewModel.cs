using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.ViewModels.Views;

/// <summary>
/// The view model of the popup position page: shows a popup at the position the user picks.
/// </summary>
public sealed class PopupPositionViewModel : BaseViewModel
{
	/// <summary>
	/// Shows a popup at a <see cref="PopupPosition"/>.
	/// </summary>
	public Command<PopupPosition> DisplayPopupCommand { get; } = new(position => Shell.Current.CurrentPage.ShowPopup(new Popup
	{
		HorizontalOptions = ((int)position % 3) switch { 0 => LayoutOptions.Start, 1 => LayoutOptions.Center, _ => LayoutOptions.End },
		VerticalOptions = ((int)position / 3) switch { 0 => LayoutOptions.Start, 1 => LayoutOptions.Center, _ => LayoutOptions.End },
		Content = new Label { Text = $"This popup is at {position}" }
	}));

	/// <summary>
	/// The nine places of a popup on the screen, row by row.
	/// </summary>
	public enum PopupPosition
	{
		/// <summary>
		/// Top left.
		/// </summary>
		TopLeft,

		/// <summary>
		/// Top.
		/// </summary>
		Top,

		/// <summary>
		/// Top right.
		/// </summary>
		TopRight,

		/// <summary>
		/// Left.
		/// </summary>
		Left,

		/// <summary>
		/// Center.
		/// </summary>
		Center,

		/// <summary>
		/// Right.
		/// </summary>
		Right,

		/// <summary>
		/// Bottom left.
		/// </summary>
		BottomLeft,

		/// <summary>
		/// Bottom.
		/// </summary>
		Bottom,

		/// <summary>
		/// Bottom right.
		/// </summary>
		BottomRight
	}
}
