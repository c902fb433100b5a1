namespace CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

/// <summary>
/// The view model of the SetFocusOnEntryCompletedBehavior page, which binds nothing.
/// </summary>
public sealed class SetFocusOnEntryCompletedBehaviorViewModel : BaseViewModel
{
}
