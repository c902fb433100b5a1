using CommunityToolkit.Maui.Sample.Views.Popups;
using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.ViewModels.Views;

/// <summary>
/// The view model of the style popups page: each command shows a popup styled in another way.
/// </summary>
public sealed class StylePopupViewModel : BaseViewModel
{
	/// <summary>
	/// Shows a popup styled by an implicit style.
	/// </summary>
	public Command DisplayImplicitStylePopupCommand { get; } = new(() => Show(new ImplicitStylePopup()));

	/// <summary>
	/// Shows a popup styled by an explicit style.
	/// </summary>
	public Command DisplayExplicitStylePopupCommand { get; } = new(() => Show(new ExplicitStylePopup()));

	/// <summary>
	/// Shows a popup styled by a dynamic resource.
	/// </summary>
	public Command DisplayDynamicStylePopupCommand { get; } = new(() => Show(new DynamicStylePopup()));

	/// <summary>
	/// Shows a popup styled by a style that applies to derived types.
	/// </summary>
	public Command DisplayApplyToDerivedTypesPopupCommand { get; } = new(() => Show(new ApplyToDerivedTypesPopup()));

	/// <summary>
	/// Shows a popup styled by a style based on another.
	/// </summary>
	public Command DisplayStyleInheritancePopupCommand { get; } = new(() => Show(new StyleInheritancePopup()));

	/// <summary>
	/// Shows a popup styled by a style based on a dynamic resource.
	/// </summary>
	public Command DisplayDynamicStyleInheritancePopupCommand { get; } = new(() => Show(new DynamicStyleInheritancePopup()));

	/// <summary>
	/// Shows a popup styled by a style class.
	/// </summary>
	public Command DisplayStyleClassPopupCommand { get; } = new(() => Show(new StyleClassPopup()));

	static void Show(Popup popup) => Shell.Current.CurrentPage.ShowPopup(popup);
}
