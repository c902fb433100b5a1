using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to its CMYK string, e.g. <c>CMYK(0%,100%,100%,0%)</c>.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToCmykStringConverter : BaseConverter<Color, string>
{
	/// <inheritdoc/>
	public override string ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		$"CMYK({ColorConversion.ToPercentString(value.GetCyan())},{ColorConversion.ToPercentString(value.GetMagenta())},{ColorConversion.ToPercentString(value.GetYellow())},{ColorConversion.ToPercentString(value.GetBlackKey())})";
}
