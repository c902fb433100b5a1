using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a string to whether it holds more than white space.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class IsStringNotNullOrWhiteSpaceConverter : BaseConverter<string?, bool>
{
	/// <inheritdoc/>
	public override bool ConvertFrom(string? value, object? parameter, CultureInfo? culture) => !string.IsNullOrWhiteSpace(value);
}
