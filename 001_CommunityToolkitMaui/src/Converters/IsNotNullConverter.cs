using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a value to whether it is not null.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class IsNotNullConverter : BaseConverter<object?, bool>
{
	/// <inheritdoc/>
	public override bool ConvertFrom(object? value, object? parameter, CultureInfo? culture) => value is not null;
}
