/*
 * Builds a popup from its XAML markup and sizes it with the injected large size value.
 */
using CommunityToolkit.Maui.Sample.Models;
using CommunityToolkit.Maui.Sample.ViewModels.Views;
using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.Views.Popups;

public partial class XamlBindingPopup : Popup
{
	public XamlBindingPopup(PopupSizeConstants popupSizeConstants)
	{
		InitializeComponent();
		// Setting Size after InitializeComponent means it replaces any Size the XAML markup
		// assigns.
		Size = popupSizeConstants.Large;
	}
}
