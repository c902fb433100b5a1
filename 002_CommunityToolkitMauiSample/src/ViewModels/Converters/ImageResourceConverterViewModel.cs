namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the ImageResourceConverter page: the ids of two images embedded in the app.
/// </summary>
public sealed class ImageResourceConverterViewModel : BaseViewModel
{
	/// <summary>
	/// The id of the first embedded image.
	/// </summary>
	public string XamarinImageResource { get; } = "CommunityToolkit.Maui.Sample.Resources.Embedded.xamarin.png";

	/// <summary>
	/// The id of the second embedded image.
	/// </summary>
	public string MauiImageResource { get; } = "CommunityToolkit.Maui.Sample.Resources.Embedded.maui.png";
}
