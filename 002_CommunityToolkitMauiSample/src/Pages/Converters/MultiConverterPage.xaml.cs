/*
 * Page that passes its injected view model to the base page, then builds its XAML-declared layout.
 */
namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class MultiConverterPage : BasePage<MultiConverterViewModel>
{
	public MultiConverterPage(MultiConverterViewModel multiConverterViewModel) : base(multiConverterViewModel)
	{
		InitializeComponent();
	}
}
