/*
 * Page whose constructor hands its view model to BasePage, then loads the XAML layout.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Views;

namespace CommunityToolkit.Maui.Sample.Pages.Views;

public partial class PopupPositionPage : BasePage<PopupPositionViewModel> {
	/// <summary>
	/// The base constructor receives the view model before InitializeComponent builds the
	/// XAML-declared controls.
	/// </summary>
	public PopupPositionPage(PopupPositionViewModel popupPositionViewModel) : base(popupPositionViewModel) =>
		InitializeComponent();
}
