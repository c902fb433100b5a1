using System.Diagnostics;
using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Evaluates the math expression given as the parameter, with the value as <c>x</c>.
/// A malformed expression is reported through <see cref="Trace"/> and gives null.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class MathExpressionConverter : BaseConverter<double, object?>
{
	/// <inheritdoc/>
	public override object? ConvertFrom(double value, object? parameter, CultureInfo? culture) =>
		Evaluate(nameof(MathExpressionConverter), parameter, [value]);

	internal static object? Evaluate(string converterName, object? parameter, IReadOnlyList<double> variables)
	{
		try
		{
			return MathExpression.Evaluate(parameter as string ?? throw new FormatException("The parameter must be the expression."), variables);
		}
		catch (FormatException exception)
		{
			Trace.WriteLine($"{converterName}: {exception.Message}");
			return null;
		}
	}
}
