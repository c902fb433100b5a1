using System.Collections;
using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a list to whether it has items.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class IsListNotNullOrEmptyConverter : BaseConverter<IEnumerable?, bool>
{
	/// <inheritdoc/>
	public override bool ConvertFrom(IEnumerable? value, object? parameter, CultureInfo? culture) => IsListNullOrEmptyConverter.HasItems(value);
}
