namespace CommunityToolkit.Maui.Sample.ViewModels.Views.AvatarView;

/// <summary>
/// The view model of the AvatarView Sizes page, which binds nothing.
/// </summary>
public sealed class AvatarViewSizesViewModel : BaseViewModel
{
}
