/*
 * Page that takes its view model through the constructor and hands it to BasePage.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

namespace CommunityToolkit.Maui.Sample.Pages.Behaviors;

public partial class TextValidationBehaviorPage : BasePage<TextValidationBehaviorViewModel>
{
	public TextValidationBehaviorPage(TextValidationBehaviorViewModel textValidationBehaviorViewModel) : base(textValidationBehaviorViewModel)
	{
		// Loads the controls declared in this page's XAML markup.
		InitializeComponent();
	}
}
