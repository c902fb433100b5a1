/*
 * Sample page that hands its injected view model to BasePage and then builds its XAML-defined
 * layout.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class EnumToIntConverterPage : BasePage<EnumToIntConverterViewModel>
{
	/// <summary>
	/// The base constructor receives the view model before InitializeComponent runs, as C# runs
	/// base constructors first.
	/// </summary>
	public EnumToIntConverterPage(EnumToIntConverterViewModel enumToIntConverterViewModel)
		: base(enumToIntConverterViewModel) => InitializeComponent();
}
