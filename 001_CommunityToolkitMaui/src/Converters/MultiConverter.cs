using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Runs its converters one after the other, each on the result of the one before. The parameter is a list of
/// <see cref="MultiConverterParameter"/>, one for each converter that takes a parameter.
/// </summary>
public sealed class MultiConverter : List<IValueConverter>, IValueConverter
{
	/// <inheritdoc/>
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
		this.Aggregate(value, (current, converter) => converter.Convert(current, targetType, GetParameter(converter, parameter), culture));

	/// <inheritdoc/>
	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
		Enumerable.Reverse(this).Aggregate(value, (current, converter) => converter.ConvertBack(current, targetType, GetParameter(converter, parameter), culture));

	static object? GetParameter(IValueConverter converter, object? parameter) =>
		(parameter as IEnumerable<MultiConverterParameter>)?.FirstOrDefault(item => item.ConverterType == converter.GetType())?.Value;
}
