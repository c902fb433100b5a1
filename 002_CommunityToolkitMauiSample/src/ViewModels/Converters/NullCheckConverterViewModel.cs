namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of a page that checks values for null: each property keeps its type's default value.
/// </summary>
public abstract class NullCheckConverterViewModel : BaseViewModel
{
	/// <summary>
	/// An <see cref="int"/>, never null.
	/// </summary>
	public int IntCheck { get; }

	/// <summary>
	/// A list, null by default.
	/// </summary>
	public List<string>? ListCheck { get; }

	/// <summary>
	/// A string, null by default.
	/// </summary>
	public string? StringCheck { get; }

	/// <summary>
	/// An object, null by default.
	/// </summary>
	public object? ObjectCheck { get; }
}
