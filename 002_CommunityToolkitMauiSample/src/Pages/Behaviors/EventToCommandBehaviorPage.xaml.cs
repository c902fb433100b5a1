/*
 * Page whose view model arrives through the constructor and is passed on to the base page.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

namespace CommunityToolkit.Maui.Sample.Pages.Behaviors;

public partial class EventToCommandBehaviorPage : BasePage<EventToCommandBehaviorViewModel>
{
	public EventToCommandBehaviorPage(EventToCommandBehaviorViewModel eventToCommandBehaviorViewModel) : base(eventToCommandBehaviorViewModel)
	{
		// Builds the controls declared in the page's matching XAML markup.
		InitializeComponent();
	}
}
