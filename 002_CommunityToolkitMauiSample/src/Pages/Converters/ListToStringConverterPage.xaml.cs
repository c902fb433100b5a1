/*
 * Builds the list-to-string converter sample page, passing its injected view model to the base
 * page.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class ListToStringConverterPage : BasePage<ListToStringConverterViewModel>
{
	public ListToStringConverterPage(ListToStringConverterViewModel listToStringConverterViewModel) : base(listToStringConverterViewModel)
	{
		// Loads the XAML-defined layout before the page is shown.
		InitializeComponent();
	}
}
