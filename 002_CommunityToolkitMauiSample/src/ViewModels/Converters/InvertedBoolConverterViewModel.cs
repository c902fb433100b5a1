namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the InvertedBoolConverter page.
/// </summary>
public sealed class InvertedBoolConverterViewModel : BaseViewModel
{
	bool isToggled;

	/// <summary>
	/// Whether the first switch is on.
	/// </summary>
	public bool IsToggled
	{
		get => isToggled;
		set => SetProperty(ref isToggled, value);
	}
}
