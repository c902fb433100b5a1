namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the TextCaseConverter page.
/// </summary>
public sealed class TextCaseConverterViewModel : BaseViewModel
{
	string? input;

	/// <summary>
	/// The text entered.
	/// </summary>
	public string? Input
	{
		get => input;
		set => SetProperty(ref input, value);
	}
}
