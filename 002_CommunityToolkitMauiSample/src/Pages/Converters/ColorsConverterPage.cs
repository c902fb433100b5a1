/*
 * Fills a picker with the view model's color names and paints a box view with the color whose name
 * the user selects.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class ColorsConverterPage : BasePage<ColorsConverterViewModel>
{
	public ColorsConverterPage(ColorsConverterViewModel viewModel) : base(viewModel)
	{
		// Builds the controls that ColorsConverterPage.Layout.cs declares.
		InitializeComponent();
		// The picker shows only the names, which later serve as lookup keys.
		Picker.ItemsSource = viewModel.NamedColors.Keys.ToList();
	}

	Picker Picker { get; set; }

	BoxView BoxView { get; set; }

	/// <summary>
	/// The selected name is looked up in the same NamedColors that filled the picker.
	/// </summary>
	void HandleSelectedIndexChanged(object? sender, EventArgs e) => BoxView.BackgroundColor = BindingContext.NamedColors[(string)Picker.SelectedItem];
}
