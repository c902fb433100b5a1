/*
 * Code-behind for the compare converter sample page: the constructor passes its view model to the
 * base page, then builds the XAML-defined controls.
 */
namespace CommunityToolkit.Maui.Sample.Pages.Converters;

using Converters = CommunityToolkit.Maui.Sample.ViewModels.Converters;

public partial class CompareConverterPage : BasePage<Converters.CompareConverterViewModel>
{
    public CompareConverterPage(Converters.CompareConverterViewModel compareConverterViewModel) : base(
        compareConverterViewModel)
    {
        InitializeComponent();
    }
}
