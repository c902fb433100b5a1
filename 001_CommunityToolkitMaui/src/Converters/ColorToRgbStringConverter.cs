using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to its RGB string, e.g. <c>RGB(255,0,0)</c>.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToRgbStringConverter : BaseConverter<Color, string>
{
	/// <inheritdoc/>
	public override string ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		$"RGB({value.GetByteRed()},{value.GetByteGreen()},{value.GetByteBlue()})";
}
