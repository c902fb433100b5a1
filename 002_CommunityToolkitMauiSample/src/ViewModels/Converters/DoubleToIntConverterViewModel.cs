namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the DoubleToIntConverter page.
/// </summary>
public sealed class DoubleToIntConverterViewModel : BaseViewModel
{
	double input;

	/// <summary>
	/// The number entered.
	/// </summary>
	public double Input
	{
		get => input;
		set => SetProperty(ref input, value);
	}
}
