using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts several <see cref="bool"/> values to one: whether the number of true values meets <see cref="ConditionType"/>.
/// A value that is not a bool counts as false.
/// </summary>
public sealed class VariableMultiValueConverter : IMultiValueConverter
{
	/// <summary>
	/// How many values must be true.
	/// </summary>
	public MultiBindingCondition ConditionType { get; set; }

	/// <summary>
	/// The number that <see cref="MultiBindingCondition.Exact"/>, <see cref="MultiBindingCondition.GreaterThan"/> and <see cref="MultiBindingCondition.LessThan"/> compare with.
	/// </summary>
	public int Count { get; set; }

	/// <inheritdoc/>
	public object Convert(object?[]? values, Type targetType, object? parameter, CultureInfo culture)
	{
		values ??= [];
		var trueCount = values.Count(value => value is true);
		return ConditionType switch
		{
			MultiBindingCondition.None => trueCount == 0,
			MultiBindingCondition.All => trueCount == values.Length,
			MultiBindingCondition.Any => trueCount > 0,
			MultiBindingCondition.Exact => trueCount == Count,
			MultiBindingCondition.GreaterThan => trueCount > Count,
			MultiBindingCondition.LessThan => trueCount < Count,
			_ => throw new NotSupportedException($"{ConditionType} is not a condition.")
		};
	}

	/// <inheritdoc/>
	public object?[] ConvertBack(object? value, Type[] targetTypes, object? parameter, CultureInfo culture) =>
		throw new NotSupportedException($"{nameof(VariableMultiValueConverter)} does not convert back.");
}

/// <summary>
/// How many of the values of a <see cref="VariableMultiValueConverter"/> must be true.
/// </summary>
public enum MultiBindingCondition
{
	/// <summary>
	/// None.
	/// </summary>
	None,

	/// <summary>
	/// All.
	/// </summary>
	All,

	/// <summary>
	/// At least one.
	/// </summary>
	Any,

	/// <summary>
	/// Exactly <see cref="VariableMultiValueConverter.Count"/>.
	/// </summary>
	Exact,

	/// <summary>
	/// More than <see cref="VariableMultiValueConverter.Count"/>.
	/// </summary>
	GreaterThan,

	/// <summary>
	/// Fewer than <see cref="VariableMultiValueConverter.Count"/>.
	/// </summary>
	LessThan
}
