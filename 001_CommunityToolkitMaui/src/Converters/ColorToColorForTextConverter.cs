using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to a color for text that reads well on it: black on light colors, white on dark ones.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToColorForTextConverter : BaseConverter<Color, Color>
{
	/// <inheritdoc/>
	public override Color ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		value.GetPerceivedLuminance() >= 0.5 ? Colors.Black : Colors.White;
}
