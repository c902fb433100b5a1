/*
 * Page that passes its injected view model to the base page and loads its XAML layout.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Views;

namespace CommunityToolkit.Maui.Sample.Pages.Views;

public partial class MediaElementCollectionViewPage : BasePage<MediaElementCollectionViewViewModel>
{
	public MediaElementCollectionViewPage(MediaElementCollectionViewViewModel viewModel) : base(viewModel)
	{
		// Builds the controls declared in the page's XAML.
		InitializeComponent();
	}
}
