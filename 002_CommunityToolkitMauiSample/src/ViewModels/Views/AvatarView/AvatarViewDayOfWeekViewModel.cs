namespace CommunityToolkit.Maui.Sample.ViewModels.Views.AvatarView;

/// <summary>
/// The view model of the AvatarView DayOfWeek page, which binds nothing.
/// </summary>
public sealed class AvatarViewDayOfWeekViewModel : BaseViewModel
{
}
