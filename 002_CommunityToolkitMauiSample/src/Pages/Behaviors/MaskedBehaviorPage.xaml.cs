/*
 * Code-behind for a XAML page whose view model is injected through the constructor and passed to
 * the generic base page.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

namespace CommunityToolkit.Maui.Sample.Pages.Behaviors;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MaskedBehaviorPage : BasePage<MaskedBehaviorViewModel>
{
	/// <summary>
	/// The base constructor runs first with the view model, then InitializeComponent builds the
	/// XAML-declared controls.
	/// </summary>
	public MaskedBehaviorPage(MaskedBehaviorViewModel maskedBehaviorViewModel) : base(maskedBehaviorViewModel) => InitializeComponent();
}
