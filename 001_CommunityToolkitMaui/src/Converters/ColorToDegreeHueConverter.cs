using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to its hue, 0 to 360 degrees.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToDegreeHueConverter : BaseConverter<Color, double>
{
	/// <inheritdoc/>
	public override double ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		value.GetDegreeHue();
}
