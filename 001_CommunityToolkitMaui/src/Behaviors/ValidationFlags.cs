namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// When a <see cref="ValidationBehavior"/> validates.
/// </summary>
[Flags]
public enum ValidationFlags
{
	/// <summary>
	/// Only when asked to.
	/// </summary>
	None = 0,

	/// <summary>
	/// When it is attached to its view.
	/// </summary>
	ValidateOnAttaching = 1,

	/// <summary>
	/// Whenever the text changes.
	/// </summary>
	ValidateOnValueChanged = 2
}
