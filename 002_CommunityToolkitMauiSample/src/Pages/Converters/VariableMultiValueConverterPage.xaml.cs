/*
 * Page that passes its view model to the base page, then loads its XAML layout.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class VariableMultiValueConverterPage : BasePage<VariableMultiValueConverterViewModel>
{
	public VariableMultiValueConverterPage(VariableMultiValueConverterViewModel variableMultiValueConverterViewModel) : base(variableMultiValueConverterViewModel)
	{
		InitializeComponent();
	}
}
