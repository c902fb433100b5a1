namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the MultiMathExpressionConverter page.
/// </summary>
public sealed class MultiMathExpressionConverterViewModel : BaseViewModel
{
	double x0;

	/// <summary>
	/// The first number.
	/// </summary>
	public double X0
	{
		get => x0;
		set => SetProperty(ref x0, value);
	}

	double x1;

	/// <summary>
	/// The second number.
	/// </summary>
	public double X1
	{
		get => x1;
		set => SetProperty(ref x1, value);
	}

	double x2;

	/// <summary>
	/// The third number.
	/// </summary>
	public double X2
	{
		get => x2;
		set => SetProperty(ref x2, value);
	}
}
