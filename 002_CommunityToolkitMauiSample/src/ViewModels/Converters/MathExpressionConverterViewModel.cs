namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the MathExpressionConverter page.
/// </summary>
public sealed class MathExpressionConverterViewModel : BaseViewModel
{
	double sliderValue = 1;

	/// <summary>
	/// The stepper's value.
	/// </summary>
	public double SliderValue
	{
		get => sliderValue;
		set => SetProperty(ref sliderValue, value);
	}
}
