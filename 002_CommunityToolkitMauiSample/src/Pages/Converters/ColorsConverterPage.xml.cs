using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class ColorsConverterPage : BasePage<ColorsConverterViewModel>
{
	/// <summary>
	/// View model is supplied by the caller and handed to the base page.
	/// </summary>
	public ColorsConverterPage(ColorsConverterViewModel viewModel) : base(viewModel)
	{
		// Builds the XAML-declared controls.
		InitializeComponent();
	}
}
