namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the IsNotNullConverter page.
/// </summary>
public sealed class IsNotNullConverterViewModel : NullCheckConverterViewModel;
