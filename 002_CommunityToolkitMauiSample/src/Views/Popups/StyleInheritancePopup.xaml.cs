using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.Views.Popups;

public partial class StyleInheritancePopup : Popup
{
	/// <summary>
	/// Requires InheritancePopupStyle, which is based on BasePopupStyle, to be defined as a resource before construction.
	/// </summary>
	public StyleInheritancePopup()
	{
		InitializeComponent();
	}
}
