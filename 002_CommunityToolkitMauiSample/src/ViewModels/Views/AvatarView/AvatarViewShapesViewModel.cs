namespace CommunityToolkit.Maui.Sample.ViewModels.Views.AvatarView;

/// <summary>
/// The view model of the AvatarView Shapes page, which binds nothing.
/// </summary>
public sealed class AvatarViewShapesViewModel : BaseViewModel
{
}
