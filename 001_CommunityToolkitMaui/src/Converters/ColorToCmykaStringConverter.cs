using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to its CMYKA string, e.g. <c>CMYKA(0%,100%,100%,0%,1)</c>.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToCmykaStringConverter : BaseConverter<Color, string>
{
	/// <inheritdoc/>
	public override string ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		$"CMYKA({ColorConversion.ToPercentString(value.GetCyan())},{ColorConversion.ToPercentString(value.GetMagenta())},{ColorConversion.ToPercentString(value.GetYellow())},{ColorConversion.ToPercentString(value.GetBlackKey())},{ColorConversion.Format(value.Alpha)})";
}
