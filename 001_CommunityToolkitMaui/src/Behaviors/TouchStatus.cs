namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// What the platform reports of a touch.
/// </summary>
public enum TouchStatus
{
	/// <summary>
	/// The finger went down.
	/// </summary>
	Started,

	/// <summary>
	/// The finger went up on the view.
	/// </summary>
	Completed,

	/// <summary>
	/// The touch was given up, e.g. the finger left the view.
	/// </summary>
	Canceled
}
