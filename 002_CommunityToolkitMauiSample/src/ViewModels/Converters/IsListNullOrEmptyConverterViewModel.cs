namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the IsListNullOrEmptyConverter page.
/// </summary>
public sealed class IsListNullOrEmptyConverterViewModel : ListConverterViewModel;
