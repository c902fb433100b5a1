/*
 * Hands the view model it receives to the base page, whose constructor runs before
 * InitializeComponent builds the XAML layout.
 */
namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class MathExpressionConverterPage : BasePage<MathExpressionConverterViewModel>
{
	public MathExpressionConverterPage(MathExpressionConverterViewModel mathExpressionConverterViewModel) : base(mathExpressionConverterViewModel) => InitializeComponent();
}
