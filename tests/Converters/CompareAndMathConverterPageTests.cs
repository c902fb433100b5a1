/*
 * Drives the converter sample pages with set, type and toggle commands. It then checks the label
 * texts and colors that their bindings produce.
 */
namespace CommunityToolkit.Maui.Tests.Converters;

public class CompareAndMathConverterPageTests
{
	[Fact]
	public void CompareColorsTheLabelWhenGreaterAndSaysWhetherGreaterOrEqual()
	{
		using var host = PageHost.Open("CompareConverterPage");
		// At 5 the label is not colored, yet greater-or-equal reads True. For these whole numbers
		// that means the page compares against 5.
		foreach (var (value, color, greaterOrEqual) in new[] { (7, Colors.LightGreen, "True"), (3, Colors.PaleVioletRed, "False"), (5, Colors.PaleVioletRed, "True") })
		{
			host.Execute($"set Slider#0 {value}");
			Assert.Equal((color, greaterOrEqual), (host.Find<Label>("Label#1").BackgroundColor, host.Text("Label#3")));
		}
	}

	[Fact]
	public void MathExpressionDividesAndMultipliesTheStepperValue()
	{
		using var host = PageHost.Open("MathExpressionConverterPage");
		host.Execute("set Stepper#0 10");
		// 10 divided by 2 is 5 and 10 times 5 is 50. The asserts look for each label's text in the
		// show listing.
		Assert.Contains("Label#2 Text=\"Divided by 2 equals: 5\"", host.Execute("show"));
		Assert.Contains("Label#3 Text=\"Multiplied by 5 equals: 50\"", host.Execute("show"));
	}

	[Fact]
	public void MultiMathExpressionSumsTheEntriesAndValidatesTheSum()
	{
		using var host = PageHost.Open("MultiMathExpressionConverterPage");
		host.Execute("type Entry#0 20");
		host.Execute("type Entry#1 30");
		host.Execute("type Entry#2 15");
		// 20 + 30 + 15 = 65.
		Assert.Equal(("65", Colors.Green), (host.Text("Label#4"), host.Find<Label>("Label#5").TextColor));

		host.Execute("type Entry#0 1");
		host.Execute("type Entry#1 2");
		host.Execute("type Entry#2 3");
		// After abc goes into Entry#2, the sum label still reads 6, the total of 1, 2 and 3, while
		// Label#5 turns red.
		host.Execute("type Entry#2 abc");
		Assert.Equal(("6", Colors.Red), (host.Text("Label#4"), host.Find<Label>("Label#5").TextColor));
	}

	[Fact]
	public void MultiConverterChainsUpperCaseAndIsNotEqual()
	{
		using var host = PageHost.Open("MultiConverterPage");
		host.Execute("type Entry#0 maui");
		Assert.Equal(("MAUI", "False"), (host.Text("Label#1"), host.Text("Label#2")));
		host.Execute("type Entry#0 abc");
		// Only the uppercased MAUI counts as equal, so IsNotEqual reads False for maui and True
		// for abc.
		Assert.Equal(("ABC", "True"), (host.Text("Label#1"), host.Text("Label#2")));
		Assert.False(host.Find<VerticalStackLayout>("VerticalStackLayout#1").IsEnabled);
	}

	[Fact]
	public void VariableMultiValueTurnsEachGroupGreenOnItsCondition()
	{
		using var host = PageHost.Open("VariableMultiValueConverterPage");
		Color Box(int index) => host.Find<BoxView>($"BoxView#{index}").BackgroundColor;

		host.Execute("toggle Switch#0");
		host.Execute("toggle Switch#2");
		Assert.Equal((Colors.Red, Colors.Green), (Box(0), Box(1)));
		host.Execute("toggle Switch#1");
		Assert.Equal((Colors.Green, "True"), (Box(0), host.Text("Label#3")));

		host.Execute("toggle Switch#4");
		host.Execute("toggle Switch#5");
		Assert.Equal(Colors.Red, Box(2));
		// Box 2 turns green only once the third of switches 4 to 6 has been toggled.
		host.Execute("toggle Switch#6");
		Assert.Equal((Colors.Green, "True"), (Box(2), host.Text("Label#9")));
	}
}
