using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Compares a value with <see cref="CompareConverter{TValue, TReturnObject}.ComparingValue"/>.
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class CompareConverter : CompareConverter<IComparable, object>
{
}

/// <summary>
/// Compares a value with <see cref="ComparingValue"/> by <see cref="ComparisonOperator"/>. The result is a <see cref="bool"/>,
/// or, where <see cref="TrueObject"/> or <see cref="FalseObject"/> is set, the object for that result.
/// </summary>
/// <typeparam name="TValue">The type of the values compared.</typeparam>
/// <typeparam name="TReturnObject">The type of <see cref="TrueObject"/> and <see cref="FalseObject"/>.</typeparam>
public abstract class CompareConverter<TValue, TReturnObject> : BaseConverter<TValue, object?> where TValue : IComparable
{
	/// <summary>
	/// The value to compare with.
	/// </summary>
	public TValue? ComparingValue { get; set; }

	/// <summary>
	/// How the value is compared with <see cref="ComparingValue"/>.
	/// </summary>
	public OperatorType ComparisonOperator { get; set; }

	/// <summary>
	/// The result when the comparison holds.
	/// </summary>
	public TReturnObject? TrueObject { get; set; }

	/// <summary>
	/// The result when the comparison does not hold.
	/// </summary>
	public TReturnObject? FalseObject { get; set; }

	/// <inheritdoc/>
	public override object? ConvertFrom(TValue value, object? parameter, CultureInfo? culture)
	{
		if (ComparingValue is null)
		{
			throw new InvalidOperationException($"{nameof(ComparingValue)} is not set.");
		}

		var comparison = value.CompareTo(ComparingValue);
		var result = ComparisonOperator switch
		{
			OperatorType.NotEqual => comparison != 0,
			OperatorType.Smaller => comparison < 0,
			OperatorType.SmallerOrEqual => comparison <= 0,
			OperatorType.Equal => comparison == 0,
			OperatorType.Greater => comparison > 0,
			OperatorType.GreaterOrEqual => comparison >= 0,
			_ => throw new NotSupportedException($"{ComparisonOperator} is not an operator.")
		};

		if (TrueObject is null && FalseObject is null)
		{
			return result;
		}

		return result ? TrueObject : FalseObject;
	}

	/// <summary>
	/// The ways of comparing.
	/// </summary>
	public enum OperatorType
	{
		/// <summary>
		/// Not equal.
		/// </summary>
		NotEqual,

		/// <summary>
		/// Smaller.
		/// </summary>
		Smaller,

		/// <summary>
		/// Smaller or equal.
		/// </summary>
		SmallerOrEqual,

		/// <summary>
		/// Equal.
		/// </summary>
		Equal,

		/// <summary>
		/// Greater.
		/// </summary>
		Greater,

		/// <summary>
		/// Greater or equal.
		/// </summary>
		GreaterOrEqual
	}
}
