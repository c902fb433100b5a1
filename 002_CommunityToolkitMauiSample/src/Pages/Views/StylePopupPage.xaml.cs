/*
 * Page that receives its view model through the constructor, passes it to the base page, then
 * builds its XAML layout.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Views;

namespace CommunityToolkit.Maui.Sample.Pages.Views;

public partial class StylePopupPage : BasePage<StylePopupViewModel>
{
	public StylePopupPage(StylePopupViewModel stylePopupViewModel) : base(stylePopupViewModel)
	{
		InitializeComponent();
	}
}
