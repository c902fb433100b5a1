namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the IsNotEqualConverter page.
/// </summary>
public sealed class IsNotEqualConverterViewModel : BaseViewModel
{
	string? inputValue;

	/// <summary>
	/// The text entered.
	/// </summary>
	public string? InputValue
	{
		get => inputValue;
		set => SetProperty(ref inputValue, value);
	}
}
