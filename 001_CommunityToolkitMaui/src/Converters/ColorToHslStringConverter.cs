using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to its HSL string, e.g. <c>HSL(0,100%,50%)</c>.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToHslStringConverter : BaseConverter<Color, string>
{
	/// <inheritdoc/>
	public override string ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		$"HSL({value.GetDegreeHue()},{ColorConversion.ToPercentString(value.GetSaturation())},{ColorConversion.ToPercentString(value.GetLuminosity())})";
}
