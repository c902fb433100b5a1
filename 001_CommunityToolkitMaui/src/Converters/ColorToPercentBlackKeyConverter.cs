using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="Color"/> to the percent of its CMYK black key, e.g. <c>0%</c>.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ColorToPercentBlackKeyConverter : BaseConverter<Color, string>
{
	/// <inheritdoc/>
	public override string ConvertFrom(Color value, object? parameter, CultureInfo? culture) =>
		ColorConversion.ToPercentString(value.GetBlackKey());
}
