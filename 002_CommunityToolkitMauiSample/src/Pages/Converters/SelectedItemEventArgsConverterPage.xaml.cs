using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

/// <summary>
/// <see cref="ContentPage"/> used to demonstrate <see cref="SelectedItemEventArgsConverter"/>.
/// </summary>
public partial class SelectedItemEventArgsConverterPage : BasePage<SelectedItemEventArgsConverterViewModel>
{
	/// <summary>
	/// Initializes a new instance of the <see cref="SelectedItemEventArgsConverterPage"/> class.
	/// </summary>
	/// <param name="selectedItemEventArgsConverterViewModel"><see cref="SelectedItemEventArgsConverterViewModel"/></param>
	public SelectedItemEventArgsConverterPage(SelectedItemEventArgsConverterViewModel selectedItemEventArgsConverterViewModel) : base(selectedItemEventArgsConverterViewModel)
	{
		// Builds the XAML tree after the base constructor has received the view model, so the
		// ListView bindings and the EventToCommandBehavior, which borrows the ListView's
		// BindingContext, resolve against it.
		InitializeComponent();
	}
}
