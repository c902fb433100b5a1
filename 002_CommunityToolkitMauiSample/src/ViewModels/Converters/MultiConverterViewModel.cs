namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the MultiConverter page.
/// </summary>
public sealed class MultiConverterViewModel : BaseViewModel
{
	string? enteredName;

	/// <summary>
	/// The text entered.
	/// </summary>
	public string? EnteredName
	{
		get => enteredName;
		set => SetProperty(ref enteredName, value);
	}
}
