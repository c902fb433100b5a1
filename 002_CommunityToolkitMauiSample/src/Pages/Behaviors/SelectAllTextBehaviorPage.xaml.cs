/*
 * Page code-behind that takes its view model through the constructor, passes it to BasePage, then
 * loads the XAML-defined layout.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

namespace CommunityToolkit.Maui.Sample.Pages.Behaviors;

public partial class SelectAllTextBehaviorPage : BasePage<SelectAllTextBehaviorViewModel>
{
	public SelectAllTextBehaviorPage(SelectAllTextBehaviorViewModel selectAllTextBehaviorViewModel) : base(selectAllTextBehaviorViewModel)
	{
		InitializeComponent();
	}
}
