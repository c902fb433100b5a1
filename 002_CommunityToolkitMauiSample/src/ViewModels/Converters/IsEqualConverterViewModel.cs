namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the IsEqualConverter page.
/// </summary>
public sealed class IsEqualConverterViewModel : BaseViewModel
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
