/*
 * Sample page whose constructor passes the injected view model to the base page, then builds the
 * controls declared in its XAML markup.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Views.AvatarView;

namespace CommunityToolkit.Maui.Sample.Pages.Views;

public partial class AvatarViewDayOfWeekPage : BasePage<AvatarViewDayOfWeekViewModel>
{
	public AvatarViewDayOfWeekPage(AvatarViewDayOfWeekViewModel avatarViewDayOfWeekViewModel) : base(avatarViewDayOfWeekViewModel)
	{
		InitializeComponent();
	}
}
