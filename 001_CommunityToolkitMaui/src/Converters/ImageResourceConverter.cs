using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts the id of an image embedded in the app's assembly to an <see cref="ImageSource"/>.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ImageResourceConverter : BaseConverter<string?, ImageSource?>
{
	/// <inheritdoc/>
	public override ImageSource? ConvertFrom(string? value, object? parameter, CultureInfo? culture) =>
		value is null ? null : ImageSource.FromResource(value, Application.Current?.GetType().Assembly);
}
