/*
 * Takes its view model through the constructor, hands it to the base page, then loads the page's
 * XAML-defined controls.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class InvertedBoolConverterPage : BasePage<InvertedBoolConverterViewModel>
{
	public InvertedBoolConverterPage(InvertedBoolConverterViewModel invertedBoolConverterViewModel) : base(invertedBoolConverterViewModel)
	{
		// Controls declared in the XAML exist only after this call.
		InitializeComponent();
	}
}
