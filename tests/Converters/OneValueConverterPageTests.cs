/*
 * Drives each one-value converter through its sample page. PageHost.Open starts a host on the
 * route and checks that the page type name matches it. Each test types into an entry, picks, sets
 * or clicks a control by command, then reads labels or control properties by their type#index
 * reference. Some tests also read the page's view model to check that the bound value changed, not
 * just the text shown.
 */
namespace CommunityToolkit.Maui.Tests.Converters;

public class OneValueConverterPageTests
{
	[Fact]
	public void DoubleToIntRoundsTheEnteredNumberAndIgnoresText()
	{
		using var host = PageHost.Open("DoubleToIntConverterPage");
		host.Execute("type Entry#0 2.7");
		// The entered 2.7 is rounded, not cut off, giving 3.
		Assert.Equal("3", host.Text("Label#2"));
		host.Execute("type Entry#0 abc");
		// Text that is not a number leaves the label at the last value it showed.
		Assert.Equal("3", host.Text("Label#2"));
	}

	[Fact]
	public void IntToBoolIsFalseOnlyForZero()
	{
		using var host = PageHost.Open("IntToBoolConverterPage");
		host.Execute("type Entry#0 0");
		Assert.Equal("False", host.Text("Label#2"));
		host.Execute("type Entry#0 5");
		Assert.Equal("True", host.Text("Label#2"));
	}

	[Fact]
	public void IsEqualAndIsNotEqualCompareWithMaui()
	{
		using var host = PageHost.Open("IsEqualConverterPage");
		host.Execute("type Entry#0 MAUI");
		Assert.Equal(("Yes, it does!", Colors.Green), (host.Text("Label#2"), host.Find<Label>("Label#2").TextColor));
		// The comparison is case-sensitive: lower-case text counts as not equal, with the red
		// answer.
		host.Execute("type Entry#0 maui");
		Assert.Equal(("No, it doesn't", Colors.Red), (host.Text("Label#2"), host.Find<Label>("Label#2").TextColor));

		host.Execute("go IsNotEqualConverterPage");
		host.Execute("type Entry#0 MAUI");
		Assert.Equal(("No, it does not", Colors.Red), (host.Text("Label#2"), host.Find<Label>("Label#2").TextColor));
		host.Execute("type Entry#0 Xamarin");
		Assert.Equal(("Yes, it does!", Colors.Green), (host.Text("Label#2"), host.Find<Label>("Label#2").TextColor));
	}

	[Fact]
	public void IsNullAndIsNotNullAnswerForEachDefaultValue()
	{
		using var host = PageHost.Open("IsNullConverterPage");
		// The four labels sit at indexes 4, 6, 8 and 10; the IsNotNull page must give the exact
		// opposite for each.
		Assert.Equal(["False", "True", "True", "True"], new[] { 4, 6, 8, 10 }.Select(index => host.Text($"Label#{index}")));
		host.Execute("go IsNotNullConverterPage");
		Assert.Equal(["True", "False", "False", "False"], new[] { 4, 6, 8, 10 }.Select(index => host.Text($"Label#{index}")));
	}

	[Fact]
	public void IsStringNullOrEmptyDrivesTheLabelAndTheNullableBoolView()
	{
		using var host = PageHost.Open("IsStringNullOrEmptyConverterPage");
		Assert.Equal("True", host.Text("Label#3"));
		host.Execute("type Entry#0 a");
		Assert.Equal("False", host.Text("Label#3"));
		Assert.False(host.Find<Label>("Label#2").IsVisible);
		// The type command with no text clears the entry, which brings the label back to true and
		// shows the second label again.
		host.Execute("type Entry#0");
		Assert.Equal("True", host.Text("Label#3"));
		Assert.True(host.Find<Label>("Label#2").IsVisible);
	}

	[Fact]
	public void IsStringNotNullOrWhiteSpaceIsFalseForSpaces()
	{
		using var host = PageHost.Open("IsStringNotNullOrWhiteSpaceConverterPage");
		// The entry is given only spaces, which must count as white space and give False.
		host.Execute("type Entry#0    ");
		Assert.Equal("False", host.Text("Label#2"));
		host.Execute("type Entry#0 a");
		Assert.Equal("True", host.Text("Label#2"));
	}

	[Fact]
	public void IsListConvertersFlipWhenTheListIsCleared()
	{
		using var host = PageHost.Open("IsListNullOrEmptyConverterPage");
		Assert.Equal("False", host.Text("Label#2"));
		// The button empties the list, flipping the label on this page and on the
		// opposite-converter page below.
		host.Execute("click Button#0");
		Assert.Equal("True", host.Text("Label#2"));

		host.Execute("go IsListNotNullOrEmptyConverterPage");
		Assert.Equal("True", host.Text("Label#2"));
		host.Execute("click Button#0");
		Assert.Equal("False", host.Text("Label#2"));
	}

	[Fact]
	public void ListToStringJoinsTheItemsWithSpaces()
	{
		using var host = PageHost.Open("ListToStringConverterPage");
		Assert.Equal("This is the ListToStringConverter", host.Text("Label#2"));
	}

	[Fact]
	public void TextCaseShowsUpperCase()
	{
		using var host = PageHost.Open("TextCaseConverterPage");
		host.Execute("type Entry#0 hello");
		Assert.Equal("HELLO", host.Text("Label#2"));
	}

	[Fact]
	public void DateTimeOffsetTakesThePickedDate()
	{
		using var host = PageHost.Open("DateTimeOffsetConverterPage");
		host.Execute("set DatePicker#0 2024-03-05");
		var viewModel = (Maui.Sample.ViewModels.Converters.DateTimeOffsetConverterViewModel)host.CurrentPage.BindingContext;
		Assert.Equal(new DateTime(2024, 3, 5), viewModel.TheDate.DateTime);
		// The label must show the view model's DateTimeOffset exactly as its ToString formats it.
		Assert.Equal(viewModel.TheDate.ToString(), host.Text("Label#1"));
		Assert.Equal(new DateTime(2024, 3, 5), host.Find<DatePicker>("DatePicker#0").Date);
	}

	[Fact]
	public void ImageResourceSourcesOpenTheEmbeddedImages()
	{
		using var host = PageHost.Open("ImageResourceConverterPage");
		// The show output must list each image source as an opened stream, and no source may
		// report that it failed to open.
		Assert.Contains("Source=stream (344 bytes)", host.Execute("show"));
		Assert.DoesNotContain("does not open", host.Execute("show"));
	}

	[Fact]
	public void EnumToBoolShowsTheLabelOfThePickedPlatform()
	{
		using var host = PageHost.Open("EnumToBoolConverterPage");
		bool[] Visible() => [.. new[] { 2, 3, 4 }.Select(index => host.Find<Label>($"Label#{index}").IsVisible)];
		// The picker index picks a platform. Index 0 shows only the first label, 4 only the second
		// and 3 only the third, so the picker order differs from the label order.
		host.Execute("pick Picker#0 0");
		Assert.Equal([true, false, false], Visible());
		host.Execute("pick Picker#0 4");
		Assert.Equal([false, true, false], Visible());
		host.Execute("pick Picker#0 3");
		Assert.Equal([false, false, true], Visible());
	}

	[Fact]
	public void EnumToIntSetsThePickedStateAndShowsItsNumber()
	{
		using var host = PageHost.Open("EnumToIntConverterPage");
		host.Execute("pick Picker#0 2");
		// Picker index 2 must become InProgress on the view model, and the label shows that
		// state's integer value, 2.
		Assert.Equal(Maui.Sample.ViewModels.Converters.IssueState.InProgress, ((Maui.Sample.ViewModels.Converters.EnumToIntConverterViewModel)host.CurrentPage.BindingContext).SelectedState);
		Assert.Equal("2", host.Text("Label#3"));
	}

	[Fact]
	public void IndexToArrayItemKeepsStepperAndListTogether()
	{
		using var host = PageHost.Open("IndexToArrayItemConverterPage");
		// The binding works both ways: the stepper value selects the list item, and selecting an
		// item sets the stepper.
		host.Execute("set Stepper#0 3");
		Assert.Equal("Value 3", host.Find<CollectionView>("CollectionView#0").SelectedItem);
		host.Execute("select CollectionView#0 5");
		Assert.Equal(5, host.Find<Stepper>("Stepper#0").Value);
	}
}
