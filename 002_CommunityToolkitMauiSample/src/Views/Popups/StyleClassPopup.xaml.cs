/*
 * Constructs the popup by loading only its XAML-defined content.
 */
namespace CommunityToolkit.Maui.Sample.Views.Popups;

public partial class StyleClassPopup
{
	public StyleClassPopup()
	{
		InitializeComponent();
	}
}
