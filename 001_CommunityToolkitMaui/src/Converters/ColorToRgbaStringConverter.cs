using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to its RGBA string, e.g. <c>RGBA(255,0,0,1)</c>.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToRgbaStringConverter : BaseConverter<Color, string>
{
	/// <inheritdoc/>
	public override string ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		$"RGBA({value.GetByteRed()},{value.GetByteGreen()},{value.GetByteBlue()},{ColorConversion.Format(value.Alpha)})";
}
