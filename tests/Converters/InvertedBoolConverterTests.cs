/*
 * Checks InvertedBoolConverter on its sample page, where one switch drives the other, and by
 * direct calls in both directions. It also checks which target types ConvertBack accepts.
 */
using System.Globalization;
using CommunityToolkit.Maui.Converters;

namespace CommunityToolkit.Maui.Tests.Converters;

public class InvertedBoolConverterTests
{
	[Fact]
	public void PageShowsTheFirstSwitchInvertedOnTheSecond()
	{
		using var host = new AppHost();
		host.Execute("go InvertedBoolConverterPage");

		host.Execute("toggle Switch#0");
		// The second switch is off after the first toggle, so the first switch is now on; the
		// second toggle reverses both.
		Assert.False(host.Find<Switch>("Switch#1").IsToggled);

		host.Execute("toggle Switch#0");
		Assert.True(host.Find<Switch>("Switch#1").IsToggled);
	}

	[Fact]
	public void ConvertsBothWays()
	{
		IValueConverter converter = new InvertedBoolConverter();

		Assert.Equal(false, converter.Convert(true, typeof(bool), null, CultureInfo.InvariantCulture));
		Assert.Equal(true, converter.ConvertBack(false, typeof(bool), null, CultureInfo.InvariantCulture));
	}

	[Fact]
	public void ConvertsBackOnlyToASourceTypeThatTakesABool()
	{
		IValueConverter converter = new InvertedBoolConverter();

		// A target type of object still yields the inverted bool, but bool? is refused with
		// ArgumentException.
		Assert.Equal(false, converter.ConvertBack(true, typeof(object), null, CultureInfo.InvariantCulture));
		Assert.Throws<ArgumentException>(() => converter.ConvertBack(true, typeof(bool?), null, CultureInfo.InvariantCulture));
	}
}
