namespace CommunityToolkit.Maui.Sample.Pages.Views;

using CommunityToolkit.Maui.Sample.ViewModels.Views.AvatarView;

/// <summary>
/// Page that shows usage of an AvatarView Image
/// </summary>
public partial class AvatarViewImagesPage : BasePage<AvatarViewImagesViewModel>
{
	/// <summary>
	/// Default Constructor
	/// </summary>
	/// <param name="avatarViewImagesViewModel">AvatarViewImagesViewModel</param>
	public AvatarViewImagesPage(AvatarViewImagesViewModel avatarViewImagesViewModel)
		: base(avatarViewImagesViewModel) => InitializeComponent();

}
