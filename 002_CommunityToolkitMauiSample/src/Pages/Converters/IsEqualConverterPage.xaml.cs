/*
 * Page that hands its constructor-supplied view model to the generic base page, then loads its
 * XAML layout.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Converters;
namespace CommunityToolkit.Maui.Sample.Pages.Converters;
public partial class IsEqualConverterPage : BasePage<IsEqualConverterViewModel>
{

	public IsEqualConverterPage(IsEqualConverterViewModel equalConverterViewModel) : base(equalConverterViewModel)
	{
		// Builds the controls declared in the page's XAML markup.
		InitializeComponent();
	}
}
