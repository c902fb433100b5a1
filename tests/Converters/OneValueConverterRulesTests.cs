/*
 * Calls the one-value converters directly to pin down their input rules. Two helpers pass the
 * invariant culture, and Convert always asks for object as the target type. The tests cover how
 * null and wrong-type inputs are treated, how a parameter changes the result, the bounds of index
 * and enum conversions, and which converters refuse ConvertBack.
 */
using System.Globalization;
using CommunityToolkit.Maui.Converters;

namespace CommunityToolkit.Maui.Tests.Converters;

public class OneValueConverterRulesTests
{
	static object? Convert(IValueConverter converter, object? value, object? parameter = null) =>
		converter.Convert(value, typeof(object), parameter, CultureInfo.InvariantCulture);

	static object? ConvertBack(IValueConverter converter, object? value, Type targetType, object? parameter = null) =>
		converter.ConvertBack(value, targetType, parameter, CultureInfo.InvariantCulture);

	[Fact]
	public void NullIsAValueForReferenceSourcesAndWrongTypesAreRefused()
	{
		// For string and list inputs null is a valid value with a defined answer; for an int
		// input, null throws below.
		Assert.Equal(true, Convert(new IsStringNullOrEmptyConverter(), null));
		Assert.Equal(false, Convert(new IsStringNotNullOrWhiteSpaceConverter(), null));
		Assert.Equal(true, Convert(new IsListNullOrEmptyConverter(), null));
		Assert.Equal(string.Empty, Convert(new ListToStringConverter(), null));
		Assert.Null(Convert(new ImageResourceConverter(), null));

		Assert.Throws<ArgumentException>(() => Convert(new IntToBoolConverter(), null));
		Assert.Throws<ArgumentException>(() => Convert(new IsListNullOrEmptyConverter(), 5));
		Assert.Throws<ArgumentException>(() => Convert(new EnumToIntConverter(), 5));
	}

	[Fact]
	public void DoubleToIntMultipliesByTheRatioParameter()
	{
		var converter = new DoubleToIntConverter();
		Assert.Equal(3, Convert(converter, 2.7));
		// The string parameter is parsed as a ratio: 2.7 * 2 = 5.4, which rounds to 5. With -2.6,
		// 1.0 * -2.6 rounds to -3.
		Assert.Equal(5, Convert(converter, 2.7, "2"));
		Assert.Equal(-3, Convert(converter, 1.0, -2.6));
		Assert.Throws<ArgumentException>(() => Convert(converter, 2.5, "half"));
	}

	[Fact]
	public void EnumParametersMustBeOfTheEnumsType()
	{
		var toBool = new EnumToBoolConverter();
		Assert.Equal(true, Convert(toBool, DayOfWeek.Monday, DayOfWeek.Monday));
		Assert.Equal(false, Convert(toBool, DayOfWeek.Monday, DayOfWeek.Friday));
		// A parameter of a different enum type is refused rather than compared as unequal.
		Assert.Throws<ArgumentException>(() => Convert(toBool, DayOfWeek.Monday, DateTimeKind.Utc));
		toBool.TrueValues.Add(DayOfWeek.Friday);
		// Once TrueValues has an entry, it decides the result and the parameter is ignored: Monday
		// is not in the list, so it gives false.
		Assert.Equal(false, Convert(toBool, DayOfWeek.Monday, DayOfWeek.Monday));

		var toInt = new EnumToIntConverter();
		// The parameter must be the enum's Type; 5 maps to Friday because DayOfWeek counts from
		// Sunday as 0.
		Assert.Equal(DayOfWeek.Friday, ConvertBack(toInt, 5, typeof(DayOfWeek), typeof(DayOfWeek)));
		Assert.Throws<ArgumentException>(() => ConvertBack(toInt, 5, typeof(DayOfWeek), typeof(int)));
		// 9 is no defined DayOfWeek value, so it is out of range rather than cast through.
		Assert.Throws<ArgumentOutOfRangeException>(() => ConvertBack(toInt, 9, typeof(DayOfWeek), typeof(DayOfWeek)));
	}

	[Fact]
	public void IndexToArrayItemStaysWithinTheArray()
	{
		var converter = new IndexToArrayItemConverter();
		string[] array = ["a", "b"];
		Assert.Equal("b", Convert(converter, 1, array));
		Assert.Equal(1, ConvertBack(converter, "b", typeof(int), array));
		Assert.Throws<ArgumentOutOfRangeException>(() => Convert(converter, 2, array));
		Assert.Throws<ArgumentOutOfRangeException>(() => Convert(converter, -1, array));
		Assert.Throws<ArgumentException>(() => ConvertBack(converter, "c", typeof(int), array));
		// The parameter must be an array; a string, though indexable, is refused.
		Assert.Throws<ArgumentException>(() => Convert(converter, 0, "ab"));
	}

	[Fact]
	public void ConvertingBackNeedsTheExactSourceTypeAndATwoWayConverter()
	{
		var date = new DateTime(2024, 3, 5);
		Assert.Equal(new DateTimeOffset(date), ConvertBack(new DateTimeOffsetConverter(), date, typeof(DateTimeOffset)));
		// ConvertBack needs DateTimeOffset as the target type exactly; DateTime is refused even
		// though the value is one.
		Assert.Throws<ArgumentException>(() => ConvertBack(new DateTimeOffsetConverter(), date, typeof(DateTime)));
		Assert.Throws<NotSupportedException>(() => ConvertBack(new IntToBoolConverter(), true, typeof(int)));
	}

	[Fact]
	public void TextCaseParameterOverridesTheType()
	{
		var converter = new TextCaseConverter { Type = TextCaseType.Lower };
		Assert.Equal("maui", Convert(converter, "MAUI"));
		// A TextCaseType given as parameter wins over the converter's own Type for that call.
		Assert.Equal("MAUI", Convert(converter, "maui", TextCaseType.Upper));
	}
}
