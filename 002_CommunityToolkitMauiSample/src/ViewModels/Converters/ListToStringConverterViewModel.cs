namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the ListToStringConverter page.
/// </summary>
public sealed class ListToStringConverterViewModel : BaseViewModel
{
	/// <summary>
	/// The items to join.
	/// </summary>
	public IReadOnlyList<string> ItemSource { get; } = ["This", "is", "the", "ListToStringConverter"];
}
