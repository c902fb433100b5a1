/*
 * Page that receives its view model through the constructor, passes it to the base page, then
 * loads its XAML layout.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class ImageResourceConverterPage : BasePage<ImageResourceConverterViewModel>
{
	public ImageResourceConverterPage(ImageResourceConverterViewModel imageResourceConverterViewModel) : base(imageResourceConverterViewModel)
	{
		InitializeComponent();
	}
}
