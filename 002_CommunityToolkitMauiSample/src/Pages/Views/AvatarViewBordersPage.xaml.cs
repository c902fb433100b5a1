/*
 * Code-behind for a page that receives its view model in the constructor and passes it to the base
 * page.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Views.AvatarView;

namespace CommunityToolkit.Maui.Sample.Pages.Views;

public partial class AvatarViewBordersPage : BasePage<AvatarViewBordersViewModel>
{
	public AvatarViewBordersPage(AvatarViewBordersViewModel avatarViewBordersViewModel) : base(avatarViewBordersViewModel)
	{
		// Loads the controls declared in the page's XAML.
		InitializeComponent();
	}
}
