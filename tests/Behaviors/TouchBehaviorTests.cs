/*
 * Tests TouchBehavior on its sample page through host commands. It also tests the behavior
 * directly on a Border, calling its touch, long-press and hover handlers by hand to step through a
 * gesture.
 */
using CommunityToolkit.Maui.Behaviors;

namespace CommunityToolkit.Maui.Tests.Behaviors;

public class TouchBehaviorTests
{
	[Fact]
	public void PageCountsTapsAndLongPressesAndRoutesTouchesToTheViewHit()
	{
		using var host = PageHost.Open("TouchBehaviorPage");
		host.Execute("press Border#0");
		// Pressing scales Border#0 to 0.9. Releasing restores 1.0 and counts one touch.
		Assert.Equal(0.9, host.Find<Border>("Border#0").Scale);
		host.Execute("release Border#0");
		Assert.Equal((1.0, "Touch count: 1"), (host.Find<Border>("Border#0").Scale, host.Text("Label#0")));

		host.Execute("longpress Border#1");
		// A long press on Border#1 raises the long-press count but leaves the touch count at 1.
		Assert.Equal(("Touch count: 1", "Long press count: 1"), (host.Text("Label#0"), host.Text("Label#2")));

		// Each tap reports only the view it hit, so tapping the child label does not also report
		// the parent Grid, and tapping the Grid does not report the child.
		Assert.Equal("Child clicked\n", host.Execute("tap Label#6").ReplaceLineEndings("\n"));
		Assert.Equal("Parent clicked\n", host.Execute("tap Grid#0").ReplaceLineEndings("\n"));
		Assert.Contains("No monkey selected", host.Execute("tap Border#4"));
		host.Execute("pick MonkeyPicker 2");
		Assert.Contains("Selected monkey: Howler Monkey", host.Execute("tap Border#4"));

		Assert.True(host.Find<Label>("Label#8").InputTransparent);
		host.Execute("tap Label#8");
		// Label#8 is InputTransparent, so the tap passes through it to a view that counts touches,
		// and the count becomes 2.
		Assert.Equal("Touch count: 2", host.Text("Label#0"));
	}

	static (Border View, TouchBehavior Behavior) Attach(TouchBehavior behavior)
	{
		var border = new Border { Content = new Label() };
		border.Behaviors.Add(behavior);
		return (border, behavior);
	}

	[Fact]
	public void WithoutALongPressCommandALongPressIsATap()
	{
		var taps = 0;
		var (_, withoutLongPress) = Attach(new TouchBehavior { Command = new Command(() => taps++) });
		withoutLongPress.HandleTouch(TouchStatus.Started);
		withoutLongPress.HandleLongPress();
		withoutLongPress.HandleTouch(TouchStatus.Completed);
		// Started, then a long press, then Completed: with no long-press command, the whole
		// gesture counts as one tap.
		Assert.Equal(1, taps);
	}

	[Fact]
	public void HoverAndPressPickTheirBackgroundColors()
	{
		var (view, behavior) = Attach(new TouchBehavior { DefaultBackgroundColor = Colors.LightGray, HoveredBackgroundColor = Colors.LightBlue, PressedBackgroundColor = Colors.DarkGray });
		Assert.Equal(Colors.LightGray, view.BackgroundColor);
		behavior.HandleHover(HoverStatus.Entered);
		Assert.Equal(Colors.LightBlue, view.BackgroundColor);
		behavior.HandleTouch(TouchStatus.Started);
		Assert.Equal(Colors.DarkGray, view.BackgroundColor);
		behavior.HandleTouch(TouchStatus.Completed);
		// A press that completes while the pointer still hovers goes back to the hovered color,
		// not the default one.
		Assert.Equal(Colors.LightBlue, view.BackgroundColor);
		behavior.HandleHover(HoverStatus.Exited);
		Assert.Equal(Colors.LightGray, view.BackgroundColor);
	}

	[Fact]
	public void ACommandThatCannotExecuteOrADisabledViewRunsNothing()
	{
		var taps = 0;
		var (_, behavior) = Attach(new TouchBehavior { Command = new Command(() => taps++, () => false) });
		behavior.HandleTouch(TouchStatus.Started);
		behavior.HandleTouch(TouchStatus.Completed);

		var (disabled, enabledCommand) = Attach(new TouchBehavior { Command = new Command(() => taps++), PressedScale = 0.5 });
		disabled.IsEnabled = false;
		enabledCommand.HandleTouch(TouchStatus.Started);
		enabledCommand.HandleTouch(TouchStatus.Completed);
		// A command whose CanExecute returns false runs nothing, and neither does a disabled view.
		// After the touch the disabled Border's Scale reads 1.0, not the PressedScale of 0.5.
		Assert.Equal((0, 1.0), (taps, disabled.Scale));
	}
}
