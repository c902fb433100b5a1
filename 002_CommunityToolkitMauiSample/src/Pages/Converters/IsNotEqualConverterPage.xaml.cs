namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class IsNotEqualConverterPage
{
	/// <summary>
	/// The base page receives the view model and sets it as the binding context.
	/// </summary>
	public IsNotEqualConverterPage(ViewModels.Converters.IsNotEqualConverterViewModel notEqualConverterViewModel) : base(notEqualConverterViewModel)
	{
		// Loads the XAML so the converter resources exist before bindings resolve.
		InitializeComponent();
	}
}
