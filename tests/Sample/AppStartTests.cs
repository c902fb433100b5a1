using CommunityToolkit.Maui.Sample.Pages.Converters;

namespace CommunityToolkit.Maui.Tests.Sample;

public class AppStartTests
{
	[Fact]
	public void ShellHasTheGalleriesAndTheConvertersGalleryOpensItsPages()
	{
		using var host = new AppHost();

		Assert.Equal(["Behaviors", "Converters", "Views"], ((Shell)host.Window.Page!).Items.Select(item => item.Title));

		host.Execute("go //Converters");
		Assert.IsType<ConvertersGalleryPage>(host.CurrentPage);
		Assert.Contains("Text=\"InvertedBoolConverter\"", host.Execute("show"));

		host.Execute("select CollectionView#0 0");
		Assert.IsType<InvertedBoolConverterPage>(host.CurrentPage);
	}
}
