/*
 * Opens each popup sample page, checks the popup shown and dismisses it. A helper uses
 * Assert.Single, so it fails if the page has no popup as a visual child or more than one. The
 * theory rows pair each style button with the popup's type, size, colour name and alignments. The
 * other tests check placement by arrow buttons, the sizing options taken from entries, and a
 * progress popup that stays open until its work finishes.
 */
using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Tests.Views;

public class PopupTests
{
	static Popup OpenPopup(AppHost host) => Assert.Single(((IVisualTreeElement)host.CurrentPage).GetVisualChildren().OfType<Popup>());

	[Theory]
	[InlineData(0, "ImplicitStylePopup", 100, 100, "Red", "Start", "Start")]
	[InlineData(1, "ExplicitStylePopup", 200, 100, "Yellow", "End", "Start")]
	[InlineData(2, "DynamicStylePopup", 250, 150, "Purple", "End", "Center")]
	[InlineData(3, "ApplyToDerivedTypesPopup", 150, 100, "LightGreen", "Center", "End")]
	[InlineData(4, "StyleInheritancePopup", 200, 200, "SkyBlue", "End", "End")]
	[InlineData(5, "DynamicStyleInheritancePopup", 150, 150, "Orange", "End", "End")]
	[InlineData(6, "StyleClassPopup", 150, 150, "Pink", "Start", "End")]
	public void EachStyleButtonShowsItsStyledPopupUntilDismissed(int button, string type, double width, double height, string color, string horizontal, string vertical)
	{
		using var host = PageHost.Open("StylePopupPage");
		host.Execute($"click Button#{button}");
		var popup = OpenPopup(host);
		Assert.Equal(type, popup.GetType().Name);
		Assert.Equal((new Size(width, height), color, horizontal, vertical),
			(popup.Size, ViewTree.Format(popup.Color), popup.HorizontalOptions.Alignment.ToString(), popup.VerticalOptions.Alignment.ToString()));

		host.Execute("dismiss");
		// After dismissing, no popup may be left among the page's children.
		Assert.Empty(((IVisualTreeElement)host.CurrentPage).GetVisualChildren().OfType<Popup>());
	}

	[Fact]
	public void PositionArrowsPlaceThePopup()
	{
		using var host = PageHost.Open("PopupPositionPage");
		host.Execute("click Button#0");
		// Button 0 places the popup top-left, button 4 centres it and button 7 puts it at the
		// bottom centre.
		Assert.Equal((LayoutAlignment.Start, LayoutAlignment.Start), (OpenPopup(host).HorizontalOptions.Alignment, OpenPopup(host).VerticalOptions.Alignment));
		host.Execute("dismiss");
		host.Execute("click Button#4");
		Assert.Equal((LayoutAlignment.Center, LayoutAlignment.Center), (OpenPopup(host).HorizontalOptions.Alignment, OpenPopup(host).VerticalOptions.Alignment));
		host.Execute("dismiss");
		host.Execute("click Button#7");
		Assert.Equal((LayoutAlignment.Center, LayoutAlignment.End), (OpenPopup(host).HorizontalOptions.Alignment, OpenPopup(host).VerticalOptions.Alignment));
	}

	[Fact]
	public void SizingPopupTakesTheChosenContainerPaddingAndMargin()
	{
		using var host = PageHost.Open("PopupSizingIssuesPage");
		host.Execute("pick Picker#0 2");
		host.Execute("type Entry#0 10");
		host.Execute("type Entry#1 5");
		// Text that is not a number must leave the padding at the 10 typed earlier.
		host.Execute("type Entry#0 abc");
		host.Execute("click Button#0");
		var popup = OpenPopup(host);
		Assert.IsType<VerticalStackLayout>(popup.Content);
		// Picker index 2 selects a VerticalStackLayout container; the entries become uniform
		// padding and margin.
		Assert.Equal((new Thickness(10), new Thickness(5)), (popup.Padding, popup.Margin));
	}

	[Fact]
	public void PopupsPageShowsEachPopupAndTheUpdatingOneClosesOnlyOnFinish()
	{
		using var host = PageHost.Open("PopupsPage");
		host.Execute("click Button#0");
		Assert.Equal(new Size(300, 300), OpenPopup(host).Size);
		host.Execute("dismiss");

		host.Execute("click Button#1");
		Assert.Equal((new Size(400, 500), "C# Binding Popup"), (OpenPopup(host).Size, host.Text("Label#1")));
		host.Execute("dismiss");
		host.Execute("click Button#2");
		Assert.Equal("This message uses a ViewModel binding that was set in XAML", host.Text("Label#2"));
		host.Execute("dismiss");

		host.Execute("click Button#3");
		Assert.True(host.Find<ActivityIndicator>("ActivityIndicator#0").IsRunning);
		host.Execute("click Button#4");
		// Each update press advances the progress by a quarter, so one press shows 0.25.
		Assert.Equal((0.25, "Updated 25%"), (host.Find<ProgressBar>("ProgressBar#0").Progress, host.Text("Label#2")));
		// The updating popup refuses to be dismissed while its work is unfinished.
		Assert.Contains("stays open", host.Execute("dismiss"));
		for (var click = 0; click < 3; click++)
		{
			host.Execute("click Button#4");
		}

		// Three more presses bring the progress to 100%, which stops the activity indicator;
		// button 5 then closes the popup.
		Assert.False(host.Find<ActivityIndicator>("ActivityIndicator#0").IsRunning);
		host.Execute("click Button#5");
		Assert.Empty(((IVisualTreeElement)host.CurrentPage).GetVisualChildren().OfType<Popup>());
	}
}
