using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts an <see cref="ItemTappedEventArgs"/> to the item tapped.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class ItemTappedEventArgsConverter : BaseConverter<ItemTappedEventArgs?, object?>
{
	/// <inheritdoc/>
	public override object? ConvertFrom(ItemTappedEventArgs? value, object? parameter, CultureInfo? culture) => value?.Item;
}
