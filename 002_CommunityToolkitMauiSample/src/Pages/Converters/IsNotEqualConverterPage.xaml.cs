namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class IsNotEqualConverterPage
{
	/// <summary>
	/// Base page receives the view model, presumably to set it as binding context.
	/// </summary>
	public IsNotEqualConverterPage(ViewModels.Converters.IsNotEqualConverterViewModel notEqualConverterViewModel) : base(notEqualConverterViewModel)
	{
		// Loads the XAML so the converter resources exist before bindings resolve.
		InitializeComponent();
	}
}
