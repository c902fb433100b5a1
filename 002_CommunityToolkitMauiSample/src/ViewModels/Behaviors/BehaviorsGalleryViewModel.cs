using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Sample.Models;

namespace CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

/// <summary>
/// The behaviors gallery.
/// </summary>
public sealed class BehaviorsGalleryViewModel() : BaseGalleryViewModel(
[
	SectionModel.Create<EventToCommandBehaviorViewModel>(nameof(EventToCommandBehavior), "A behavior that runs a command when a view raises an event."),
	SectionModel.Create<MaskedBehaviorViewModel>(nameof(MaskedBehavior), "A behavior that keeps an entry's text in the shape of a mask."),
	SectionModel.Create<RequiredStringValidationBehaviorViewModel>(nameof(RequiredStringValidationBehavior), "A behavior that styles an entry by whether its text is, or holds, a required string."),
	SectionModel.Create<SelectAllTextBehaviorViewModel>(nameof(SelectAllTextBehavior), "A behavior that selects all of an entry's text when it gets the focus."),
	SectionModel.Create<SetFocusOnEntryCompletedBehaviorViewModel>(nameof(SetFocusOnEntryCompletedBehavior), "An attached property that moves the focus on when an entry is completed."),
	SectionModel.Create<TextValidationBehaviorViewModel>(nameof(TextValidationBehavior), "A behavior that styles an entry by whether its text matches a pattern."),
	SectionModel.Create<TouchBehaviorViewModel>(nameof(TouchBehavior), "A behavior that makes a view react to touch, hover and long press."),
]);
