namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// What the platform reports of a pointer over a view.
/// </summary>
public enum HoverStatus
{
	/// <summary>
	/// The pointer came over the view.
	/// </summary>
	Entered,

	/// <summary>
	/// The pointer left the view.
	/// </summary>
	Exited
}
