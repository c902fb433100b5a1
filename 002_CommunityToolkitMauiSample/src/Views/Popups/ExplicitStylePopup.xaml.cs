/*
 * A Popup subclass whose constructor only loads the content declared in its XAML file.
 */
using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.Views.Popups;

public partial class ExplicitStylePopup : Popup
{
	public ExplicitStylePopup()
	{
		InitializeComponent();
	}
}
