/*
 * Page code-behind whose constructor receives its view model and hands it to the base page.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Views;

namespace CommunityToolkit.Maui.Sample.Pages.Views;

public partial class PopupSizingIssuesPage : BasePage<PopupSizingIssuesViewModel>
{
	public PopupSizingIssuesPage(PopupSizingIssuesViewModel popupSizingIssuesViewModel) : base(popupSizingIssuesViewModel)
	{
		// Builds the controls declared in the matching XAML markup.
		InitializeComponent();
	}
}
