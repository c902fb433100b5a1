using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to the gray of the mean of its channels.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToGrayScaleColorConverter : BaseConverter<Color, Color>
{
	/// <inheritdoc/>
	public override Color ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		value.ToGrayScale();
}
