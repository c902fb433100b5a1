using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts an <see cref="Enum"/> to its <see cref="int"/> value, and back to the enum type given as the parameter.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class EnumToIntConverter : BaseConverter<object, int>
{
	/// <inheritdoc/>
	public override int ConvertFrom(object value, object? parameter, CultureInfo? culture) =>
		value is Enum ? System.Convert.ToInt32(value, CultureInfo.InvariantCulture) : throw new ArgumentException("The value must be an Enum.", nameof(value));

	/// <inheritdoc/>
	public override object ConvertBackTo(int value, object? parameter, CultureInfo? culture)
	{
		if (parameter is not Type { IsEnum: true } enumType)
		{
			throw new ArgumentException("The parameter must be the enum's Type.", nameof(parameter));
		}

		return Enum.IsDefined(enumType, value)
			? Enum.ToObject(enumType, value)
			: throw new ArgumentOutOfRangeException(nameof(value), value, $"{enumType.Name} has no value {value}.");
	}
}
