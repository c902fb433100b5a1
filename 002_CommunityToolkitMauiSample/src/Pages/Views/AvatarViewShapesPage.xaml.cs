/*
 * Page code-behind that takes its view model by constructor and passes it to BasePage.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Views.AvatarView;

namespace CommunityToolkit.Maui.Sample.Pages.Views;

public partial class AvatarViewShapesPage : BasePage<AvatarViewShapesViewModel>
{
	public AvatarViewShapesPage(AvatarViewShapesViewModel avatarViewShapesViewModel) : base(avatarViewShapesViewModel)
	{
		// Loads the controls declared in this page's XAML.
		InitializeComponent();
	}
}
