namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the IsStringNullOrEmptyConverter page.
/// </summary>
public sealed class IsStringNullOrEmptyConverterViewModel : BaseViewModel
{
	string? labelText;

	/// <summary>
	/// The text entered.
	/// </summary>
	public string? LabelText
	{
		get => labelText;
		set => SetProperty(ref labelText, value);
	}
}
