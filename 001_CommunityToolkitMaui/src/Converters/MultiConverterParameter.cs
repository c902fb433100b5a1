namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// The parameter that <see cref="MultiConverter"/> hands to its converter of <see cref="ConverterType"/>.
/// </summary>
public sealed class MultiConverterParameter
{
	/// <summary>
	/// The type of the converter that takes <see cref="Value"/>.
	/// </summary>
	public Type? ConverterType { get; set; }

	/// <summary>
	/// The parameter.
	/// </summary>
	public object? Value { get; set; }
}
