/*
 * Loads the popup's XAML, then sizes it to the small preset from the given constants.
 */
namespace CommunityToolkit.Maui.Sample.Views.Popups;

public partial class SimplePopup
{
	public SimplePopup(Models.PopupSizeConstants popupSizeConstants)
	{
		InitializeComponent();

		Size = popupSizeConstants.Small;
	}
}
