using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts an index to the item at that index of the array given as the parameter, and an item back to its index.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class IndexToArrayItemConverter : BaseConverter<int, object?>
{
	/// <inheritdoc/>
	public override object? ConvertFrom(int value, object? parameter, CultureInfo? culture)
	{
		var array = GetArray(parameter);
		return value >= 0 && value < array.Length
			? array.GetValue(value)
			: throw new ArgumentOutOfRangeException(nameof(value), value, $"The index must be within the array's {array.Length} items.");
	}

	/// <inheritdoc/>
	public override int ConvertBackTo(object? value, object? parameter, CultureInfo? culture)
	{
		var index = Array.IndexOf(GetArray(parameter), value);
		return index >= 0 ? index : throw new ArgumentException("The value is not in the array.", nameof(value));
	}

	static Array GetArray(object? parameter) =>
		parameter as Array ?? throw new ArgumentException("The parameter must be an array.", nameof(parameter));
}
