using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to its hex RGBA string, e.g. <c>#FF0000FF</c>.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToHexRgbaStringConverter : BaseConverter<Color, string>
{
	/// <inheritdoc/>
	public override string ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		$"#{value.GetByteRed():X2}{value.GetByteGreen():X2}{value.GetByteBlue():X2}{value.GetByteAlpha():X2}";
}
