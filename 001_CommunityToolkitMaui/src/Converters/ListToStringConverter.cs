using System.Collections;
using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a list to one string: its items joined by <see cref="Separator"/>.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ListToStringConverter : BaseConverter<IEnumerable?, string>
{
	/// <summary>
	/// What stands between two items.
	/// </summary>
	public string Separator { get; set; } = string.Empty;

	/// <inheritdoc/>
	public override string ConvertFrom(IEnumerable? value, object? parameter, CultureInfo? culture) =>
		value is null ? string.Empty : string.Join(Separator, value.Cast<object?>());
}
