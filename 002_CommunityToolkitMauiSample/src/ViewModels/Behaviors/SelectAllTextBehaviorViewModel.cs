namespace CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

/// <summary>
/// The view model of the SelectAllTextBehavior page, which binds nothing.
/// </summary>
public sealed class SelectAllTextBehaviorViewModel : BaseViewModel
{
}
