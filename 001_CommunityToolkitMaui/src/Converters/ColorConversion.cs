using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// The color math that the color converters share: channels, CMYK, HSL and derived colors.
/// </summary>
static class ColorConversion
{
	/// <summary>
	/// The red channel, 0 to 255.
	/// </summary>
	public static byte GetByteRed(this Color color) => ToByte(color.Red);

	/// <summary>
	/// The green channel, 0 to 255.
	/// </summary>
	public static byte GetByteGreen(this Color color) => ToByte(color.Green);

	/// <summary>
	/// The blue channel, 0 to 255.
	/// </summary>
	public static byte GetByteBlue(this Color color) => ToByte(color.Blue);

	/// <summary>
	/// The alpha channel, 0 to 255.
	/// </summary>
	public static byte GetByteAlpha(this Color color) => ToByte(color.Alpha);

	/// <summary>
	/// The black key of CMYK, 0 to 1.
	/// </summary>
	public static double GetBlackKey(this Color color) => 1 - Math.Max(color.Red, Math.Max(color.Green, color.Blue));

	/// <summary>
	/// The cyan of CMYK, 0 to 1.
	/// </summary>
	public static double GetCyan(this Color color) => GetInk(color, color.Red);

	/// <summary>
	/// The magenta of CMYK, 0 to 1.
	/// </summary>
	public static double GetMagenta(this Color color) => GetInk(color, color.Green);

	/// <summary>
	/// The yellow of CMYK, 0 to 1.
	/// </summary>
	public static double GetYellow(this Color color) => GetInk(color, color.Blue);

	/// <summary>
	/// The hue, 0 to 360 degrees.
	/// </summary>
	public static double GetDegreeHue(this Color color) => Math.Round(color.GetHue() * 360) % 360;

	/// <summary>
	/// The luminance as the eye weighs the channels, 0 to 1.
	/// </summary>
	public static double GetPerceivedLuminance(this Color color) => 0.299 * color.Red + 0.587 * color.Green + 0.114 * color.Blue;

	/// <summary>
	/// The gray of the mean of the channels, with the same alpha.
	/// </summary>
	public static Color ToGrayScale(this Color color)
	{
		var gray = (color.Red + color.Green + color.Blue) / 3;
		return new Color(gray, gray, gray, color.Alpha);
	}

	/// <summary>
	/// A fraction as a whole percent, e.g. "50%".
	/// </summary>
	public static string ToPercentString(double fraction) => Math.Round(fraction * 100).ToString(CultureInfo.InvariantCulture) + "%";

	/// <summary>
	/// A number as it is written in color strings.
	/// </summary>
	public static string Format(double number) => Math.Round(number, 2).ToString(CultureInfo.InvariantCulture);

	static byte ToByte(float channel) => (byte)Math.Round(Math.Clamp(channel, 0, 1) * 255);

	static double GetInk(Color color, float channel)
	{
		var blackKey = GetBlackKey(color);
		return blackKey >= 1 ? 0 : (1 - channel - blackKey) / (1 - blackKey);
	}
}
