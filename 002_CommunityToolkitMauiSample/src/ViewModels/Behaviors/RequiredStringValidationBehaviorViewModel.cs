namespace CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

/// <summary>
/// The view model of the RequiredStringValidationBehavior page, which binds nothing.
/// </summary>
public sealed class RequiredStringValidationBehaviorViewModel : BaseViewModel
{
}
