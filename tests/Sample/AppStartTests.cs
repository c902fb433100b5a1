/*
 * Starts the app, checks the shell's three top-level sections, then opens the converters gallery
 * and selects the InvertedBoolConverter entry. Its index is looked up from the gallery view model,
 * so reordering the list does not break the test.
 */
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

		var sections = ((Maui.Sample.ViewModels.BaseGalleryViewModel)host.CurrentPage.BindingContext).Items;
		host.Execute($"select CollectionView#0 {sections.ToList().FindIndex(section => section.Title == "InvertedBoolConverter")}");
		Assert.IsType<InvertedBoolConverterPage>(host.CurrentPage);
	}
}
