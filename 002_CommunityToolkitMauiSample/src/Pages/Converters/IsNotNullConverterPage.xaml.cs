/*
 * Sample page that takes its view model through the constructor and passes it to the base page.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters
{
	public partial class IsNotNullConverterPage : BasePage<IsNotNullConverterViewModel>
	{
		public IsNotNullConverterPage(IsNotNullConverterViewModel isNotNullConverterViewModel) : base(isNotNullConverterViewModel)
		{
			// Loads the page's XAML markup.
			InitializeComponent();
		}
	}
}
