/*
 * Checks the color converters through their sample page and by calling them directly. The helper
 * always asks for a string target in the invariant culture, even from converters that return a
 * Color or a byte. Results are compared as objects, which is why the expected bytes are cast: a
 * boxed int 128 would not equal a byte 128.
 */
using System.Globalization;
using CommunityToolkit.Maui.Converters;

namespace CommunityToolkit.Maui.Tests.Converters;

public class ColorConverterTests
{
	static object? Convert(IValueConverter converter, Color color) => converter.Convert(color, typeof(string), null, CultureInfo.InvariantCulture);

	[Fact]
	public void PageShowsThePickedColorInEveryNotation()
	{
		using var host = PageHost.Open("ColorsConverterPage");
		// The page starts on white.
		Assert.EndsWith("RGB(255,255,255)", host.Text("Label#0"));

		var picker = host.Find<Picker>("Picker#0");
		host.Execute($"pick Picker#0 {picker.Items.IndexOf("Red")}");
		Assert.EndsWith("RGB(255,0,0)", host.Text("Label#0"));
		Assert.EndsWith("#FF0000", host.Text("Label#2"));
		Assert.EndsWith("is: 0%", host.Text("Label#13"));
		Assert.EndsWith("is: 100%", host.Text("Label#14"));
		Assert.Equal(Colors.White, host.Find<Label>("Label#18").TextColor);
		Assert.Equal(Colors.Cyan, host.Find<Label>("Label#20").TextColor);

		host.Execute($"pick Picker#0 {picker.Items.IndexOf("DarkBlue")}");
		Assert.EndsWith("RGB(0,0,139)", host.Text("Label#0"));
		// DarkBlue has the same hue as pure blue, 240 degrees.
		Assert.EndsWith("is: 240", host.Text("Label#16"));
	}

	/// <summary>
	/// The hex RGBA form appends the alpha byte, FF, after the RGB bytes. For #808080 each channel
	/// is 128/255 ≈ 0.502, so black key ≈ 49.8% and lightness ≈ 50.2%, and both are shown as 50%.
	/// The hue is 0 for every row, grays included.
	/// </summary>
	[Theory]
	[InlineData("#FF0000", "RGB(255,0,0)", "#FF0000FF", "CMYK(0%,100%,100%,0%)", "HSL(0,100%,50%)", 0.0)]
	[InlineData("#FFFFFF", "RGB(255,255,255)", "#FFFFFFFF", "CMYK(0%,0%,0%,0%)", "HSL(0,0%,100%)", 0.0)]
	[InlineData("#000000", "RGB(0,0,0)", "#000000FF", "CMYK(0%,0%,0%,100%)", "HSL(0,0%,0%)", 0.0)]
	[InlineData("#808080", "RGB(128,128,128)", "#808080FF", "CMYK(0%,0%,0%,50%)", "HSL(0,0%,50%)", 0.0)]
	public void StringsAndHueOfKnownColors(string hex, string rgb, string hexRgba, string cmyk, string hsl, double hue)
	{
		var color = Color.FromArgb(hex);
		Assert.Equal(rgb, Convert(new ColorToRgbStringConverter(), color));
		Assert.Equal(hex, Convert(new ColorToHexRgbStringConverter(), color));
		Assert.Equal(hexRgba, Convert(new ColorToHexRgbaStringConverter(), color));
		Assert.Equal(cmyk, Convert(new ColorToCmykStringConverter(), color));
		Assert.Equal(hsl, Convert(new ColorToHslStringConverter(), color));
		Assert.Equal(hue, Convert(new ColorToDegreeHueConverter(), color));
	}

	[Fact]
	public void AlphaIsKeptAndShown()
	{
		// Alpha 0.5 appears as a fraction in the RGBA, CMYKA and HSLA strings. As a byte it is 0.5
		// × 255 = 127.5, given as 128.
		var color = new Color(1f, 0f, 0f, 0.5f);
		Assert.Equal("RGBA(255,0,0,0.5)", Convert(new ColorToRgbaStringConverter(), color));
		Assert.Equal("CMYKA(0%,100%,100%,0%,0.5)", Convert(new ColorToCmykaStringConverter(), color));
		Assert.Equal("HSLA(0,100%,50%,0.5)", Convert(new ColorToHslaStringConverter(), color));
		Assert.Equal((byte)128, Convert(new ColorToByteAlphaConverter(), color));
		Assert.Equal(0.5f, ((Color)Convert(new ColorToInverseColorConverter(), color)!).Alpha);
	}

	[Fact]
	public void DerivedColorsOfKnownColors()
	{
		Assert.Equal(Colors.White, Convert(new ColorToBlackOrWhiteConverter(), Colors.Yellow));
		Assert.Equal(Colors.Black, Convert(new ColorToBlackOrWhiteConverter(), Colors.Navy));
		Assert.Equal(Colors.Black, Convert(new ColorToColorForTextConverter(), Colors.White));
		Assert.Equal(Colors.White, Convert(new ColorToColorForTextConverter(), Colors.Black));
		// Grayscale sets each channel to the mean of the three, so blue (0,0,1) becomes 1/3 in
		// each channel.
		Assert.Equal(new Color(1f / 3, 1f / 3, 1f / 3), Convert(new ColorToGrayScaleColorConverter(), Colors.Blue));
		Assert.Equal(Colors.Black, Convert(new ColorToInverseColorConverter(), Colors.White));
		Assert.Equal((byte)139, Convert(new ColorToByteBlueConverter(), Colors.DarkBlue));
		Assert.Equal((byte)0, Convert(new ColorToByteGreenConverter(), Colors.DarkBlue));
		Assert.Equal((byte)0, Convert(new ColorToByteRedConverter(), Colors.DarkBlue));
		// DarkBlue is (0,0,139), so black key is 1 − 139/255 ≈ 0.455, shown as 45%. Because blue
		// is the largest channel, cyan and magenta come to 100% and yellow to 0%.
		Assert.Equal("45%", Convert(new ColorToPercentBlackKeyConverter(), Colors.DarkBlue));
		Assert.Equal("100%", Convert(new ColorToPercentCyanConverter(), Colors.DarkBlue));
		Assert.Equal("100%", Convert(new ColorToPercentMagentaConverter(), Colors.DarkBlue));
		Assert.Equal("0%", Convert(new ColorToPercentYellowConverter(), Colors.DarkBlue));
	}
}
