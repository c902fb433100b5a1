/*
 * Code-behind for a sample page: it receives its view model through the constructor, passes it to
 * the base page, then loads its XAML layout.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

namespace CommunityToolkit.Maui.Sample.Pages.Behaviors;

public partial class RequiredStringValidationBehaviorPage : BasePage<RequiredStringValidationBehaviorViewModel>
{
	public RequiredStringValidationBehaviorPage(RequiredStringValidationBehaviorViewModel requiredStringValidationBehaviorViewModel) : base
	(requiredStringValidationBehaviorViewModel)
	{
		// Builds the controls declared in the page's XAML markup.
		InitializeComponent();
	}
}
