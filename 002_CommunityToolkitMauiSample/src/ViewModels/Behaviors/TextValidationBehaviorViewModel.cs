namespace CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

/// <summary>
/// The view model of the TextValidationBehavior page, which binds nothing.
/// </summary>
public sealed class TextValidationBehaviorViewModel : BaseViewModel
{
}
