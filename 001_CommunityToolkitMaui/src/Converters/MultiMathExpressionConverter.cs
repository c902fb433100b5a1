using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Evaluates the math expression given as the parameter, with the values as <c>x0</c>, <c>x1</c>, ...
/// While a value is not a number the result is null; a malformed expression is reported as <see cref="MathExpressionConverter"/> does.
/// </summary>
public sealed class MultiMathExpressionConverter : IMultiValueConverter
{
	/// <inheritdoc/>
	public object? Convert(object?[]? values, Type targetType, object? parameter, CultureInfo culture)
	{
		var variables = new List<double>();
		foreach (var value in values ?? [])
		{
			if (value is not (double or float or int or long or decimal))
			{
				return null;
			}

			variables.Add(System.Convert.ToDouble(value, CultureInfo.InvariantCulture));
		}

		return MathExpressionConverter.Evaluate(nameof(MultiMathExpressionConverter), parameter, variables);
	}

	/// <inheritdoc/>
	public object?[] ConvertBack(object? value, Type[] targetTypes, object? parameter, CultureInfo culture) =>
		throw new NotSupportedException($"{nameof(MultiMathExpressionConverter)} does not convert back.");
}
