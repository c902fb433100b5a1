using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a <see cref="DateTimeOffset"/> to its <see cref="DateTime"/> and back.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class DateTimeOffsetConverter : BaseConverter<DateTimeOffset, DateTime>
{
	/// <inheritdoc/>
	public override DateTime ConvertFrom(DateTimeOffset value, object? parameter, CultureInfo? culture) => value.DateTime;

	/// <inheritdoc/>
	public override DateTimeOffset ConvertBackTo(DateTime value, object? parameter, CultureInfo? culture) => new(value);
}
