using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts a text to the casing of <see cref="Type"/>, or of the <see cref="TextCaseType"/> given as the parameter.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class TextCaseConverter : BaseConverter<string?, string?>
{
	/// <summary>
	/// The casing, unless the parameter gives one.
	/// </summary>
	public TextCaseType Type { get; set; }

	/// <inheritdoc/>
	public override string? ConvertFrom(string? value, object? parameter, CultureInfo? culture) =>
		(parameter as TextCaseType? ?? Type) switch
		{
			TextCaseType.Upper => value?.ToUpper(culture ?? CultureInfo.CurrentCulture),
			TextCaseType.Lower => value?.ToLower(culture ?? CultureInfo.CurrentCulture),
			_ => value
		};
}
