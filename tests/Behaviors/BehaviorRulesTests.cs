/*
 * Checks behavior rules on bare views built in code, with no page or host, and each change is
 * checked by the very next assert. The two Style instances are only compared by reference, to see
 * which one a validation behavior applied.
 */
using System.Globalization;
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;

namespace CommunityToolkit.Maui.Tests.Behaviors;

public class BehaviorRulesTests
{
	static readonly Style valid = new(typeof(Entry));
	static readonly Style invalid = new(typeof(Entry));

	static Entry EntryWith(Behavior behavior)
	{
		var entry = new Entry();
		entry.Behaviors.Add(behavior);
		return entry;
	}

	[Fact]
	public void MaskKeepsDeletingPossibleAndDropsWhatGoesPastIt()
	{
		// With mask XX-XX, 123 becomes 12-3 and a trailing separator, as in 12-, is dropped.
		// Characters past the mask are cut, so 12-3456 becomes 12-34.
		var entry = EntryWith(new MaskedBehavior { Mask = "XX-XX" });
		entry.Text = "123";
		Assert.Equal("12-3", entry.Text);
		entry.Text = "12-";
		Assert.Equal("12", entry.Text);
		entry.Text = "12-3456";
		Assert.Equal("12-34", entry.Text);
		entry.Text = "";
		Assert.Equal("", entry.Text);
	}

	[Fact]
	public void TextValidationDecoratesBeforeMatching()
	{
		var behavior = new TextValidationBehavior { RegexPattern = "^[0-9]*$", ValidStyle = valid, InvalidStyle = invalid };
		var entry = EntryWith(behavior);
		entry.Text = " 1 ";
		Assert.Same(invalid, entry.Style);
		// TrimEnd removes only the trailing space, so "1 " passes while " 1" still fails.
		behavior.DecorationFlags = TextDecorationFlags.TrimEnd;
		entry.Text = "1 ";
		Assert.Same(valid, entry.Style);
		entry.Text = " 1";
		Assert.Same(invalid, entry.Style);

		entry.Text = null;
		Assert.False(behavior.IsValid);
		// Null text fails until NullToEmpty turns it into "", which ^[0-9]*$ accepts.
		// ForceValidate then runs the check again with the new flag.
		behavior.DecorationFlags = TextDecorationFlags.NullToEmpty;
		behavior.ForceValidate();
		Assert.True(behavior.IsValid);
	}

	[Fact]
	public void ValidationRunsOnlyAsItsFlagsSay()
	{
		var behavior = new RequiredStringValidationBehavior { RequiredString = "a", Flags = ValidationFlags.ValidateOnAttaching, ValidStyle = valid, InvalidStyle = invalid };
		var entry = EntryWith(behavior);
		// With only ValidateOnAttaching, the empty entry is judged once when the behavior
		// attaches. Typing "a" afterwards does not change the invalid style.
		Assert.Same(invalid, entry.Style);
		entry.Text = "a";
		Assert.Same(invalid, entry.Style);
	}

	[Fact]
	public void EventToCommandNeedsAnEventTheViewHas()
	{
		var button = new Button();
		var behavior = new EventToCommandBehavior { EventName = "ItemTapped" };
		Assert.Throws<ArgumentException>(() => button.Behaviors.Add(behavior));
	}

	[Fact]
	public void EventArgsConvertersTakeTheirItem()
	{
		IValueConverter itemTapped = new ItemTappedEventArgsConverter();
		IValueConverter selectedItem = new SelectedItemEventArgsConverter();
		Assert.Equal("a", itemTapped.Convert(new ItemTappedEventArgs(null, "a", 0), typeof(object), null, CultureInfo.InvariantCulture));
		Assert.Equal("b", selectedItem.Convert(new SelectedItemChangedEventArgs("b", 1), typeof(object), null, CultureInfo.InvariantCulture));
	}
}
