using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts an <see cref="Enum"/> to a <see cref="bool"/>: true when it is one of <see cref="TrueValues"/>, or, with none, when it equals the parameter.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class EnumToBoolConverter : BaseConverter<Enum, bool>
{
	/// <summary>
	/// The values that convert to true.
	/// </summary>
	public IList<Enum> TrueValues { get; } = [];

	/// <inheritdoc/>
	public override bool ConvertFrom(Enum value, object? parameter, CultureInfo? culture)
	{
		if (TrueValues.Count > 0)
		{
			return TrueValues.Contains(value);
		}

		return parameter is Enum enumParameter && enumParameter.GetType() == value.GetType()
			? enumParameter.Equals(value)
			: throw new ArgumentException($"Without TrueValues the parameter must be a {value.GetType().Name}.", nameof(parameter));
	}
}
