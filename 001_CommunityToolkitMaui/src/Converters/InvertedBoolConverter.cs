using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Inverts a <see cref="bool"/>
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class InvertedBoolConverter : BaseConverter<bool, bool>
{
	/// <inheritdoc/>
	public override bool ConvertFrom(bool value, object? parameter, CultureInfo? culture) => !value;

	/// <inheritdoc/>
	public override bool ConvertBackTo(bool value, object? parameter, CultureInfo? culture) => !value;
}
