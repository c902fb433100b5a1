/*
 * A page that takes its view model through the constructor and passes it to the generic base page.
 */
namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class TextCaseConverterPage : BasePage<ViewModels.Converters.TextCaseConverterViewModel>
{
	public TextCaseConverterPage(ViewModels.Converters.TextCaseConverterViewModel textCaseConverterViewModel) : base(textCaseConverterViewModel)
	{
		// Builds the controls declared in this page's XAML markup.
		InitializeComponent();
	}
}
