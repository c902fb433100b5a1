namespace CommunityToolkit.Maui.Sample.Pages.Views;

/// <summary>
/// Shows the image at a path.
/// </summary>
public class ImageViewPage : BasePage
{
	/// <summary>
	/// Creates the page for the image at <paramref name="imagePath"/>.
	/// </summary>
	public ImageViewPage(string imagePath)
	{
		Title = "Image";
		Content = new Image { Source = ImageSource.FromFile(imagePath), Aspect = Aspect.AspectFit };
	}
}
