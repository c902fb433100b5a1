using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to black or white, whichever it is closer to.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToBlackOrWhiteConverter : BaseConverter<Color, Color>
{
	/// <inheritdoc/>
	public override Color ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		value.GetPerceivedLuminance() >= 0.5 ? Colors.White : Colors.Black;
}
