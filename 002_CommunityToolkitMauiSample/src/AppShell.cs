using CommunityToolkit.Maui.Sample.Pages;
using CommunityToolkit.Maui.Sample.Pages.Behaviors;
using CommunityToolkit.Maui.Sample.Pages.Converters;
using CommunityToolkit.Maui.Sample.Pages.Views;

namespace CommunityToolkit.Maui.Sample;

/// <summary>
/// The app's shell: a flyout item for each gallery, and a route for every page.
/// </summary>
public class AppShell : Shell
{
	static readonly Dictionary<Type, string> viewModelRoutes = [];

	/// <summary>
	/// Creates the shell with the Behaviors, Converters and Views galleries.
	/// </summary>
	public AppShell()
	{
		Items.Add(CreateGalleryItem<BehaviorsGalleryPage>("Behaviors"));
		Items.Add(CreateGalleryItem<ConvertersGalleryPage>("Converters"));
		Items.Add(CreateGalleryItem<ViewsGalleryPage>("Views"));
	}

	/// <summary>
	/// The route of the page that shows the given view model.
	/// </summary>
	/// <param name="viewModelType">The type of the page's view model.</param>
	public static string GetPageRoute(Type viewModelType) => viewModelRoutes[viewModelType];

	/// <summary>
	/// Gives the page a route, found by its view model's type.
	/// </summary>
	public static void RegisterRoute<TPage, TViewModel>() where TPage : BasePage<TViewModel> where TViewModel : ViewModels.BaseViewModel
	{
		var route = typeof(TPage).Name;
		viewModelRoutes[typeof(TViewModel)] = route;
		Routing.RegisterRoute(route, typeof(TPage));
	}

	static FlyoutItem CreateGalleryItem<TGalleryPage>(string title) where TGalleryPage : Page => new()
	{
		Title = title,
		Route = title,
		Items =
		{
			new ShellContent
			{
				Title = title,
				Route = title,
				ContentTemplate = new DataTemplate(typeof(TGalleryPage))
			}
		}
	};
}
