using System.Reflection;

namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the colors converter page.
/// </summary>
public sealed class ColorsConverterViewModel : BaseViewModel
{
	/// <summary>
	/// The named colors, by name.
	/// </summary>
	public IReadOnlyDictionary<string, Color> NamedColors { get; } = typeof(Colors).GetFields(BindingFlags.Public | BindingFlags.Static)
		.Where(field => field.FieldType == typeof(Color))
		.ToDictionary(field => field.Name, field => (Color)field.GetValue(null)!);
}
