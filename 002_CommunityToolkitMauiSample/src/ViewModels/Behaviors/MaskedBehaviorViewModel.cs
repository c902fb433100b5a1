namespace CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

/// <summary>
/// The view model of the MaskedBehavior page, which binds nothing.
/// </summary>
public sealed class MaskedBehaviorViewModel : BaseViewModel
{
}
