/*
 * A Popup subclass whose content and styling come only from its paired XAML markup.
 */
using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.Views.Popups;

public partial class DynamicStylePopup : Popup
{
	public DynamicStylePopup()
	{
		InitializeComponent();
	}
}
