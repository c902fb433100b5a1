/*
 * Page takes its view model through the constructor and passes it to the base class.
 */
namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class IsListNullOrEmptyConverterPage : BasePage<IsListNullOrEmptyConverterViewModel>
{
	public IsListNullOrEmptyConverterPage(IsListNullOrEmptyConverterViewModel isListNullOrEmptyConverterViewModel) : base(isListNullOrEmptyConverterViewModel)
	{
		// Builds the layout declared in the page's XAML.
		InitializeComponent();
	}
}
