using CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

namespace CommunityToolkit.Maui.Sample.Pages.Behaviors;

/// <summary>
/// A <see cref="BasePage{TViewModel}"/> responsible for showcasing <see href="https://learn.microsoft.com/en-us/dotnet/communitytoolkit/maui/behaviors/set-focus-on-entry-completed">SetFocusOnEntryCompletedBehavior</see>.
/// </summary>
public partial class SetFocusOnEntryCompletedBehaviorPage : BasePage<SetFocusOnEntryCompletedBehaviorViewModel>
{
	/// <summary>
	/// Initializes a new instance of the <see cref="SetFocusOnEntryCompletedBehaviorPage"/> class.
	/// </summary>
	/// <param name="setFocusOnEntryCompletedBehaviorViewModel"><see cref="SetFocusOnEntryCompletedBehaviorViewModel"/></param>
	public SetFocusOnEntryCompletedBehaviorPage(SetFocusOnEntryCompletedBehaviorViewModel setFocusOnEntryCompletedBehaviorViewModel) : base(setFocusOnEntryCompletedBehaviorViewModel)
	{
		// InitializeComponent builds the entries from the XAML; each one's NextElement is resolved
		// from its x:Reference there, so focus moves from Entry1 through Entry4, and Entry4 has no
		// successor.
		InitializeComponent();
	}
}
