namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the IntToBoolConverter page.
/// </summary>
public sealed class IntToBoolConverterViewModel : BaseViewModel
{
	int number;

	/// <summary>
	/// The number entered.
	/// </summary>
	public int Number
	{
		get => number;
		set => SetProperty(ref number, value);
	}
}
