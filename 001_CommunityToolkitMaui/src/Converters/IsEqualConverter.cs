using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a value to whether it equals the parameter.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class IsEqualConverter : BaseConverter<object?, bool>
{
	/// <inheritdoc/>
	public override bool ConvertFrom(object? value, object? parameter, CultureInfo? culture) => Equals(value, parameter);
}
