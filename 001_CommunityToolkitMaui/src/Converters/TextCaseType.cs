namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// The casing that <see cref="TextCaseConverter"/> gives a text.
/// </summary>
public enum TextCaseType
{
	/// <summary>
	/// The text is left as it is.
	/// </summary>
	None,

	/// <summary>
	/// Every letter upper case.
	/// </summary>
	Upper,

	/// <summary>
	/// Every letter lower case.
	/// </summary>
	Lower
}
