/*
 * Page that receives its view model in the constructor, passes it to the base page, then builds
 * its XAML layout.
 */
#nullable disable
using CommunityToolkit.Maui.Sample.ViewModels.Behaviors;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Sample.Pages.Behaviors;

public partial class TouchBehaviorPage : BasePage<TouchBehaviorViewModel>
{
	public TouchBehaviorPage(TouchBehaviorViewModel viewModel)
		: base(viewModel)
	{
		// Runs after the base constructor has received the view model.
		InitializeComponent();
	}
}
