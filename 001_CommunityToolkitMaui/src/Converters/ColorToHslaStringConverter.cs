using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to its HSLA string, e.g. <c>HSLA(0,100%,50%,1)</c>.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToHslaStringConverter : BaseConverter<Color, string>
{
	/// <inheritdoc/>
	public override string ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		$"HSLA({value.GetDegreeHue()},{ColorConversion.ToPercentString(value.GetSaturation())},{ColorConversion.ToPercentString(value.GetLuminosity())},{ColorConversion.Format(value.Alpha)})";
}
