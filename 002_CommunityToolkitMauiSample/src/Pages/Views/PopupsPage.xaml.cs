using CommunityToolkit.Maui.Sample.ViewModels.Views;

namespace CommunityToolkit.Maui.Sample.Pages.Views;

public partial class PopupsPage : BasePage<PopupsViewModel>
{
	/// <summary>
	/// The view model, whose commands show the popups, is handed to the base page.
	/// </summary>
	public PopupsPage(PopupsViewModel popupsViewModel) : base(popupsViewModel)
	{
		InitializeComponent();
	}
}
