namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the IsNullConverter page.
/// </summary>
public sealed class IsNullConverterViewModel : NullCheckConverterViewModel;
