using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

/// <summary>
/// Page for presenting <see cref="CommunityToolkit.Maui.Converters.DoubleToIntConverter"/>.
/// </summary>
public partial class DoubleToIntConverterPage : BasePage<DoubleToIntConverterViewModel>
{
	/// <summary>
	/// Initializes a new instance of the <see cref="DoubleToIntConverterPage"/> class.
	/// </summary>
	public DoubleToIntConverterPage(DoubleToIntConverterViewModel doubleToIntConverterViewModel) : base(doubleToIntConverterViewModel)
	{
		// Loads the XAML, which creates the DoubleToIntConverter resource and binds the entry and
		// result label to the view model's Input.
		InitializeComponent();
	}
}
