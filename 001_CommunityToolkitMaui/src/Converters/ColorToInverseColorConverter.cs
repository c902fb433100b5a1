using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to its inverse: each channel from the other end.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToInverseColorConverter : BaseConverter<Color, Color>
{
	/// <inheritdoc/>
	public override Color ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		new(1 - value.Red, 1 - value.Green, 1 - value.Blue, value.Alpha);
}
