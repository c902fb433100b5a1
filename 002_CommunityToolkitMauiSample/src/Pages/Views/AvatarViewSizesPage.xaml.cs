/*
 * Hands the injected view model to the base page constructor, then loads the page's XAML layout.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Views.AvatarView;

namespace CommunityToolkit.Maui.Sample.Pages.Views;

public partial class AvatarViewSizesPage : BasePage<AvatarViewSizesViewModel>
{
	/// <summary>
	/// The base constructor runs first, before InitializeComponent.
	/// </summary>
	public AvatarViewSizesPage(AvatarViewSizesViewModel avatarViewSizesViewModel)
			: base(avatarViewSizesViewModel)
		=> InitializeComponent();
}
