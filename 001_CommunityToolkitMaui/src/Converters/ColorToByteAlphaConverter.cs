using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to its alpha channel, 0 to 255.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToByteAlphaConverter : BaseConverter<Color, byte>
{
	/// <inheritdoc/>
	public override byte ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		value.GetByteAlpha();
}
