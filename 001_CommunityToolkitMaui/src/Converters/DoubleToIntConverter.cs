using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="double"/> to an <see cref="int"/>: the value times the ratio given as the parameter (1 if none), rounded.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class DoubleToIntConverter : BaseConverter<double, int>
{
	/// <inheritdoc/>
	public override int ConvertFrom(double value, object? parameter, CultureInfo? culture) =>
		(int)Math.Round(value * GetRatio(parameter));

	static double GetRatio(object? parameter) => parameter switch
	{
		null => 1,
		double ratio => ratio,
		int ratio => ratio,
		string text when double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var ratio) => ratio,
		_ => throw new ArgumentException("The parameter must be a number, the ratio.", nameof(parameter))
	};
}
