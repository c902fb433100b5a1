/*
 * Code-behind for a XAML page: it passes the injected view model to the generic base page, then
 * builds the XAML-defined controls.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class IndexToArrayItemConverterPage : BasePage<IndexToArrayItemConverterViewModel>
{
	public IndexToArrayItemConverterPage(IndexToArrayItemConverterViewModel indexToArrayItemConverterViewModel) : base(indexToArrayItemConverterViewModel)
	{
		// Generated from the companion XAML file; runs after the base constructor has received the
		// view model.
		InitializeComponent();
	}
}
