namespace CommunityToolkit.Maui.Sample.ViewModels.Views;

/// <summary>
/// The view model of the popup whose bindings are set in C#.
/// </summary>
public sealed class CsharpBindingPopupViewModel : BaseViewModel
{
	/// <summary>
	/// The popup's title.
	/// </summary>
	public string Title { get; } = "C# Binding Popup";

	/// <summary>
	/// The popup's message.
	/// </summary>
	public string Message { get; } = "This message uses a ViewModel binding that was set in C#";
}
