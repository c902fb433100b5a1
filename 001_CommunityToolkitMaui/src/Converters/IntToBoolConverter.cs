using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts an <see cref="int"/> to a <see cref="bool"/>: 0 is false, any other value true.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class IntToBoolConverter : BaseConverter<int, bool>
{
	/// <inheritdoc/>
	public override bool ConvertFrom(int value, object? parameter, CultureInfo? culture) => value != 0;
}
