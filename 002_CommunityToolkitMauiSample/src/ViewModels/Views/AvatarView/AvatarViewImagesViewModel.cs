namespace CommunityToolkit.Maui.Sample.ViewModels.Views.AvatarView;

/// <summary>
/// The view model of the AvatarView Images page, which binds nothing.
/// </summary>
public sealed class AvatarViewImagesViewModel : BaseViewModel
{
}
