using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a string to whether it is null or empty.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class IsStringNullOrEmptyConverter : BaseConverter<string?, bool>
{
	/// <inheritdoc/>
	public override bool ConvertFrom(string? value, object? parameter, CultureInfo? culture) => string.IsNullOrEmpty(value);
}
