/*
 * Sample page that takes its view model through the constructor and hands it to the generic base
 * page.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class IntToBoolConverterPage : BasePage<IntToBoolConverterViewModel>
{
    public IntToBoolConverterPage(IntToBoolConverterViewModel intToBoolConverterViewModel) : base(intToBoolConverterViewModel)
    {
        // Builds the page from its XAML markup.
        InitializeComponent();
    }
}
