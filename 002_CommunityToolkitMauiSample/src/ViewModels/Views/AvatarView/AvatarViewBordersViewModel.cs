namespace CommunityToolkit.Maui.Sample.ViewModels.Views.AvatarView;

/// <summary>
/// The view model of the AvatarView Borders page, which binds nothing.
/// </summary>
public sealed class AvatarViewBordersViewModel : BaseViewModel
{
}
