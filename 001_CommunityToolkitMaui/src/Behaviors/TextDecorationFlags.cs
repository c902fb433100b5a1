namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// How <see cref="TextValidationBehavior"/> tidies the text before it validates it.
/// </summary>
[Flags]
public enum TextDecorationFlags
{
	/// <summary>
	/// As it is.
	/// </summary>
	None = 0,

	/// <summary>
	/// White space at the start removed.
	/// </summary>
	TrimStart = 1,

	/// <summary>
	/// White space at the end removed.
	/// </summary>
	TrimEnd = 2,

	/// <summary>
	/// White space at both ends removed.
	/// </summary>
	Trim = TrimStart | TrimEnd,

	/// <summary>
	/// No text taken as empty text.
	/// </summary>
	NullToEmpty = 4
}
