/*
 * Opens sample pages in the host and drives them with its text commands (click, type, focus,
 * complete, select). It then checks the texts, colors, selection and focus that the pages'
 * behaviors leave behind.
 */
namespace CommunityToolkit.Maui.Tests.Behaviors;

public class BehaviorPageTests
{
	[Fact]
	public void EventToCommandCountsClicksAndPassesTheEventArgs()
	{
		using var host = PageHost.Open("EventToCommandBehaviorPage");
		host.Execute("click Button#0");
		host.Execute("click Button#0");
		Assert.Equal("2 clicks", host.Text("Label#2"));
		// The second button adds to the same count as the first, so the label moves from 2 to 3,
		// and its command also writes the EventArgs it received to the output.
		Assert.Contains("IncrementWithArgsCommand received EventArgs", host.Execute("click Button#1"));
		Assert.Equal("3 clicks", host.Text("Label#2"));
	}

	[Fact]
	public void MaskedEntriesTakeTheShapeOfTheirMasks()
	{
		using var host = PageHost.Open("MaskedBehaviorPage");
		host.Execute("type Entry#0 123456");
		host.Execute("type Entry#1 123456");
		// Eleven digits go into a phone mask with room for ten, so the last digit, 9, is dropped
		// and the result is (555) 123-4567.
		host.Execute("type Entry#6 55512345679");
		Assert.Equal(["12-34-56", "12-34-56", "(555) 123-4567"], new[] { 0, 1, 6 }.Select(index => host.Find<Entry>($"Entry#{index}").Text));
	}

	[Fact]
	public void SelectAllTextSelectsOnlyWhereTheBehaviorIs()
	{
		using var host = PageHost.Open("SelectAllTextBehaviorPage");
		foreach (var reference in new[] { "Entry#0", "Entry#1", "Editor#0", "Editor#1" })
		{
			host.Execute("focus " + reference);
		}

		// All four views get focus, but only Entry#1 (41 characters) and Editor#1 select their
		// whole text. The other two keep a selection length of 0.
		Assert.Equal([0, 41], new[] { "Entry#0", "Entry#1" }.Select(reference => host.Find<Entry>(reference).SelectionLength));
		var editor = host.Find<Editor>("Editor#1");
		Assert.Equal((0, editor.Text.Length), (host.Find<Editor>("Editor#0").SelectionLength, editor.SelectionLength));
	}

	[Fact]
	public void CompletingAnEntryFocusesTheNextOneUntilTheLast()
	{
		using var host = PageHost.Open("SetFocusOnEntryCompletedBehaviorPage");
		host.Execute("focus Entry1");
		foreach (var (completed, next) in new[] { ("Entry1", "Entry2"), ("Entry2", "Entry3"), ("Entry3", "Entry4"), ("Entry4", "Entry4") })
		{
			host.Execute("complete " + completed);
			// Exactly one entry holds focus after each step. Completing Entry4, the last one,
			// leaves the focus where it is.
			Assert.Equal([next], new[] { "Entry1", "Entry2", "Entry3", "Entry4" }.Where(name => host.Find<Entry>(name).IsFocused));
		}
	}

	[Fact]
	public void TextValidationColorsNumbersGreenAfterTrimming()
	{
		using var host = PageHost.Open("TextValidationBehaviorPage");
		var entry = host.Find<Entry>("Entry#0");
		foreach (var (text, color) in new[] { ("123", Colors.Green), ("12a", Colors.Red), (" 123 ", Colors.Green) })
		{
			host.Execute("type Entry#0 " + text);
			// " 123 " turns green, so surrounding spaces are trimmed before the text is matched.
			Assert.Equal(color, entry.TextColor);
		}
	}

	[Fact]
	public void RequiredStringValidationMatchesExactlyOrWithin()
	{
		using var host = PageHost.Open("RequiredStringValidationBehaviorPage");
		host.Execute("type Entry#0 123");
		host.Execute("type Entry#1 a123b");
		Assert.Equal((Colors.Green, Colors.Green), (host.Find<Entry>("Entry#0").TextColor, host.Find<Entry>("Entry#1").TextColor));
		host.Execute("type Entry#0 1234");
		host.Execute("type Entry#1 12");
		// Entry#0 needs exactly 123, so 1234 fails. Entry#1 needs 123 somewhere in its text, so
		// a123b passes and 12 fails.
		Assert.Equal((Colors.Red, Colors.Red), (host.Find<Entry>("Entry#0").TextColor, host.Find<Entry>("Entry#1").TextColor));
	}

	[Fact]
	public void ItemTappedRunsTheCommandWithTheTappedItem()
	{
		using var host = PageHost.Open("ItemTappedEventArgsConverterPage");
		Assert.Contains("Second has been tapped", host.Execute("select ListView#0 2"));
	}

	[Fact]
	public void SelectedItemIsShownInTheLabel()
	{
		using var host = PageHost.Open("SelectedItemEventArgsConverterPage");
		host.Execute("select ListView#0 1");
		Assert.Equal("First has been selected", host.Text("Label#1"));
	}
}
