/*
 * Builds the enum-to-bool converter sample page from a supplied view model and its XAML markup.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class EnumToBoolConverterPage : BasePage<EnumToBoolConverterViewModel>
{
	/// <summary>
	/// The base constructor receives the view model before InitializeComponent loads the XAML.
	/// </summary>
	public EnumToBoolConverterPage(EnumToBoolConverterViewModel enumToBoolConverterViewModel) : base(enumToBoolConverterViewModel) =>
		InitializeComponent();
}
