using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="SelectedItemChangedEventArgs"/> to the item selected.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class SelectedItemEventArgsConverter : BaseConverter<SelectedItemChangedEventArgs?, object?>
{
	/// <inheritdoc/>
	public override object? ConvertFrom(SelectedItemChangedEventArgs? value, object? parameter, CultureInfo? culture) => value?.SelectedItem;
}
