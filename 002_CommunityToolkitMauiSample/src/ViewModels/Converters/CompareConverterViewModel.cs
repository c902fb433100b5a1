namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the CompareConverter page.
/// </summary>
public sealed class CompareConverterViewModel : BaseViewModel
{
	double sliderValue;

	/// <summary>
	/// The slider's value.
	/// </summary>
	public double SliderValue
	{
		get => sliderValue;
		set => SetProperty(ref sliderValue, value);
	}
}
