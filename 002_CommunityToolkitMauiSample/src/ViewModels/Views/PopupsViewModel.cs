using CommunityToolkit.Maui.Sample.Models;
using CommunityToolkit.Maui.Sample.Views.Popups;
using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.ViewModels.Views;

/// <summary>
/// The view model of the popups page: shows the simple, C# binding, XAML binding and updating popups.
/// </summary>
public sealed class PopupsViewModel : BaseViewModel
{
	/// <summary>
	/// Creates the view model.
	/// </summary>
	public PopupsViewModel(PopupSizeConstants popupSizeConstants)
	{
		DisplaySimplePopupCommand = new Command(() => Show(new SimplePopup(popupSizeConstants)));
		DisplayCsharpBindingPopupCommand = new Command(() => Show(new CsharpBindingPopup(popupSizeConstants, new CsharpBindingPopupViewModel())));
		DisplayXamlBindingPopupCommand = new Command(() => Show(new XamlBindingPopup(popupSizeConstants)));
		DisplayUpdatingPopupCommand = new Command(() =>
		{
			var updatingPopupViewModel = new UpdatingPopupViewModel();
			var popup = new UpdatingPopup(updatingPopupViewModel);
			updatingPopupViewModel.Finished += (_, _) => popup.Close();
			Show(popup);
		});
	}

	/// <summary>
	/// Shows the simple popup.
	/// </summary>
	public Command DisplaySimplePopupCommand { get; }

	/// <summary>
	/// Shows the popup bound in C#.
	/// </summary>
	public Command DisplayCsharpBindingPopupCommand { get; }

	/// <summary>
	/// Shows the popup bound in XAML.
	/// </summary>
	public Command DisplayXamlBindingPopupCommand { get; }

	/// <summary>
	/// Shows the popup that shows progress.
	/// </summary>
	public Command DisplayUpdatingPopupCommand { get; }

	static void Show(Popup popup) => Shell.Current.CurrentPage.ShowPopup(popup);
}
