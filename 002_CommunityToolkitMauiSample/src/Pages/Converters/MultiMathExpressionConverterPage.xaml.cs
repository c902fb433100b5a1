/*
 * Takes its view model through the constructor, hands it to the base page, then builds the
 * XAML-defined layout.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class MultiMathExpressionConverterPage : BasePage<MultiMathExpressionConverterViewModel>
{
	/// <summary>
	/// The base constructor receives the view model before InitializeComponent loads the XAML.
	/// </summary>
	public MultiMathExpressionConverterPage(MultiMathExpressionConverterViewModel multiMathExpressionConverterViewModel)
		: base(multiMathExpressionConverterViewModel) => InitializeComponent();
}
