using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.Views.Popups;

/// <summary>
/// A <see cref="Popup"/> that shows the title and message of its view model. 
/// </summary>
public partial class CsharpBindingPopup : Popup
{
	/// <summary>
	/// Initializes a new instance of the <see cref="CsharpBindingPopup"/> class.
	/// </summary>
	/// <param name="popupSizeConstants">The constants being passed to parameter.</param>
	/// <param name="csharpBindingPopupViewModel">The Viewmodel being passed to parameter.</param>
	public CsharpBindingPopup(Models.PopupSizeConstants popupSizeConstants, ViewModels.Views.CsharpBindingPopupViewModel csharpBindingPopupViewModel)
	{
		// Builds the controls declared in the XAML; the bindings and StaticResource styles there
		// only resolve once this has run.
		InitializeComponent();
		// The XAML binds Title and Message against this view model, matching its x:DataType.
		BindingContext = csharpBindingPopupViewModel;
		// Size is applied after construction rather than in XAML.
		Size = popupSizeConstants.Large;
	}
}
