/*
 * Page for the IsNull converter sample, handing its view model to the base page before its markup
 * loads.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Sample.ViewModels.Converters;
namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class IsNullConverterPage : BasePage<IsNullConverterViewModel>
{
	public IsNullConverterPage(IsNullConverterViewModel isNullConverterViewModel) : base(isNullConverterViewModel)
	{
		// Builds the controls declared in the page's XAML.
		InitializeComponent();

	}
}
