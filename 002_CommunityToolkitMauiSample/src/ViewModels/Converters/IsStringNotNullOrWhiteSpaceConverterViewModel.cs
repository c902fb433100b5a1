namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the IsStringNotNullOrWhiteSpaceConverter page.
/// </summary>
public sealed class IsStringNotNullOrWhiteSpaceConverterViewModel : BaseViewModel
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
