using System.Collections;
using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a list to whether it is null or has no items.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class IsListNullOrEmptyConverter : BaseConverter<IEnumerable?, bool>
{
	/// <inheritdoc/>
	public override bool ConvertFrom(IEnumerable? value, object? parameter, CultureInfo? culture) => !HasItems(value);

	internal static bool HasItems(IEnumerable? list) => list?.Cast<object?>().Any() is true;
}
