namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the IsListNotNullOrEmptyConverter page.
/// </summary>
public sealed class IsListNotNullOrEmptyConverterViewModel : ListConverterViewModel;
