using CommunityToolkit.Maui.Sample.ViewModels.Views;

namespace CommunityToolkit.Maui.Sample.Views.Popups;

/// <summary>
/// Popup with a title area at the top, a divider, a content area in the middle and a row of buttons at the bottom
/// </summary>
public partial class UpdatingPopup
{
	/// <summary>
	/// Instantiating a popup object
	/// </summary>
	public UpdatingPopup(UpdatingPopupViewModel updatingPopupViewModel)
	{
		// Builds the XAML tree first, so the bindings declared there exist before a binding
		// context reaches them.
		InitializeComponent();

		// The view model supplies Message, UpdateProgress and the More and Finish commands bound
		// in XAML.
		BindingContext = updatingPopupViewModel;

		// Needed so that the buttons in XAML can recognize the bindings
	}
}
