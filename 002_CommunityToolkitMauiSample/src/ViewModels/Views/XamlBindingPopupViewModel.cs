namespace CommunityToolkit.Maui.Sample.ViewModels.Views;

/// <summary>
/// The view model of the popup whose bindings are set in XAML.
/// </summary>
public sealed class XamlBindingPopupViewModel : BaseViewModel
{
	/// <summary>
	/// The popup's title.
	/// </summary>
	public string Title { get; } = "XAML Binding Popup";

	/// <summary>
	/// The popup's message.
	/// </summary>
	public string Message { get; } = "This message uses a ViewModel binding that was set in XAML";
}
