namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The states of an issue, for the EnumToIntConverter page.
/// </summary>
public enum IssueState
{
	/// <summary>
	/// Not yet looked at.
	/// </summary>
	New,

	/// <summary>
	/// Accepted.
	/// </summary>
	Open,

	/// <summary>
	/// Being worked on.
	/// </summary>
	InProgress,

	/// <summary>
	/// Done.
	/// </summary>
	Resolved
}
