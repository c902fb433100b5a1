/*
 * Checks the expression, compare and multi-value converters by calling them directly, without a
 * page. A small helper feeds each expression to a MultiMathExpressionConverter, which names its
 * values x0, x1 and so on in the order given. The tests cover operator precedence and sign,
 * comparisons that give booleans, and inputs that give null. Malformed expressions must also be
 * written to the Trace output. The compare and counting converters are each run on one fixed list
 * of inputs, and each case only changes the setting under test.
 */
using System.Diagnostics;
using System.Globalization;
using CommunityToolkit.Maui.Converters;

namespace CommunityToolkit.Maui.Tests.Converters;

public class CompareAndMathConverterRulesTests
{
	/// <summary>
	/// Boxes the doubles into an object array, so x0 is the first value, x1 the second and so on;
	/// an expression with no values passed uses only its literals.
	/// </summary>
	static object? Evaluate(string expression, params double[] values) =>
		new MultiMathExpressionConverter().Convert([.. values.Cast<object?>()], typeof(object), expression, CultureInfo.InvariantCulture);

	[Fact]
	public void ExpressionsFollowPrecedenceParenthesesAndUnaryMinus()
	{
		Assert.Equal(7.0, Evaluate("1 + 2 * 3"));
		Assert.Equal(9.0, Evaluate("(1 + 2) * 3"));
		// Division must group from the left: (8 / 2) / 2 gives 2, while 8 / (2 / 2) would give 8.
		Assert.Equal(2.0, Evaluate("8 / 2 / 2"));
		Assert.Equal(-1.0, Evaluate("2 - 3"));
		Assert.Equal(1.0, Evaluate("-(2 - 3)"));
		// With x0 = 2 the minus applies to the variable before the multiply: -2 * 3 = -6.
		Assert.Equal(-6.0, Evaluate("-x0 * 3", 2));
	}

	[Fact]
	public void ExpressionsReadTheirVariablesAndCompare()
	{
		// The single-value converter calls its one input x, so 10 / 2 gives 5.
		Assert.Equal(5.0, ((IValueConverter)new MathExpressionConverter()).Convert(10.0, typeof(string), "x/2", CultureInfo.InvariantCulture));
		Assert.Equal(12.5, Evaluate("x0 + x1 * x2", 0.5, 3, 4));
		// The first case sums to exactly 60, so it tests the equal edge of >=; the next sums to 59
		// and must give false.
		Assert.Equal(true, Evaluate("x0 + x1 >= 60", 30, 30));
		Assert.Equal(false, Evaluate("x0 + x1 >= 60", 30, 29));
		Assert.Equal(true, Evaluate("x0 != x1", 1, 2));
		Assert.Equal(true, Evaluate("x0 < 2", 1));
		// A string among the values, even one holding a number, makes the result null rather than
		// a parsed sum.
		Assert.Null(new MultiMathExpressionConverter().Convert(["20", 1.0], typeof(object), "x0 + x1", CultureInfo.InvariantCulture));
	}

	[Theory]
	[InlineData("x0 +")]
	[InlineData("(x0 + 1")]
	[InlineData("x0 x1")]
	[InlineData("y + 1")]
	[InlineData("x5")]
	[InlineData("1.2.3")]
	public void MalformedExpressionsAreReportedAndGiveNull(string expression)
	{
		using var trace = new StringWriter();
		using var listener = new TextWriterTraceListener(trace);
		// Trace.Listeners is process-wide, so the listener is removed in finally; otherwise it
		// would keep writing to a disposed writer in later tests.
		Trace.Listeners.Add(listener);
		try
		{
			Assert.Null(Evaluate(expression, 1));
			// Flushes first so everything traced so far is in the StringWriter before its text is
			// searched.
			listener.Flush();
			Assert.Contains($"MultiMathExpressionConverter: The expression '{expression}' is malformed", trace.ToString());
		}
		finally
		{
			Trace.Listeners.Remove(listener);
		}
	}

	[Theory]
	[InlineData(CompareConverter.OperatorType.Smaller, new[] { true, false, false })]
	[InlineData(CompareConverter.OperatorType.SmallerOrEqual, new[] { true, true, false })]
	[InlineData(CompareConverter.OperatorType.Equal, new[] { false, true, false })]
	[InlineData(CompareConverter.OperatorType.NotEqual, new[] { true, false, true })]
	[InlineData(CompareConverter.OperatorType.Greater, new[] { false, false, true })]
	[InlineData(CompareConverter.OperatorType.GreaterOrEqual, new[] { false, true, true })]
	public void CompareOperatorsCompareWithTheComparingValue(CompareConverter.OperatorType comparisonOperator, bool[] expected)
	{
		IValueConverter converter = new CompareConverter { ComparingValue = 5.0, ComparisonOperator = comparisonOperator };
		Assert.Equal(expected, new[] { 4.0, 5.0, 6.0 }.Select(value => (bool)converter.Convert(value, typeof(bool), null, CultureInfo.InvariantCulture)!));
	}

	[Fact]
	public void CompareGivesItsObjectsWhenSetAndNeedsAComparingValue()
	{
		IValueConverter converter = new CompareConverter { ComparingValue = 1.0, ComparisonOperator = CompareConverter.OperatorType.Smaller, TrueObject = "yes", FalseObject = "no" };
		Assert.Equal("yes", converter.Convert(0.5, typeof(string), null, CultureInfo.InvariantCulture));
		Assert.Equal("no", converter.Convert(1.0, typeof(string), null, CultureInfo.InvariantCulture));
		// A converter with no ComparingValue set must throw rather than compare against a default.
		Assert.Throws<InvalidOperationException>(() => ((IValueConverter)new CompareConverter()).Convert(1.0, typeof(bool), null, CultureInfo.InvariantCulture));
	}

	[Theory]
	[InlineData(MultiBindingCondition.All, 0, new[] { false, false, true, false })]
	[InlineData(MultiBindingCondition.Any, 0, new[] { false, true, true, true })]
	[InlineData(MultiBindingCondition.None, 0, new[] { true, false, false, false })]
	[InlineData(MultiBindingCondition.Exact, 1, new[] { false, true, false, true })]
	[InlineData(MultiBindingCondition.GreaterThan, 1, new[] { false, false, true, false })]
	[InlineData(MultiBindingCondition.LessThan, 1, new[] { true, false, false, false })]
	public void MultiValueConditionsCountTheTrueValues(MultiBindingCondition condition, int count, bool[] expected)
	{
		var converter = new VariableMultiValueConverter { ConditionType = condition, Count = count };
		object?[][] inputs = [[false, false], [true, false], [true, true], [true, "true"]];
		Assert.Equal(expected, inputs.Select(values => (bool)converter.Convert(values, typeof(bool), null, CultureInfo.InvariantCulture)));
	}
}
