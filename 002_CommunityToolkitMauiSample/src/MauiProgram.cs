using CommunityToolkit.Maui.Sample.Pages;
using CommunityToolkit.Maui.Sample.Pages.Behaviors;
using CommunityToolkit.Maui.Sample.Pages.Converters;
using CommunityToolkit.Maui.Sample.Pages.Views;
using CommunityToolkit.Maui.Sample.ViewModels.Behaviors;
using CommunityToolkit.Maui.Sample.ViewModels.Views;

namespace CommunityToolkit.Maui.Sample;

/// <summary>
/// The start of the app: builds it with every page and view model registered.
/// </summary>
public static class MauiProgram
{
	/// <summary>
	/// Builds the app. The platform that starts it may add its own device services to the builder first.
	/// </summary>
	/// <param name="addPlatformServices">Adds the platform's services before the app is built.</param>
	public static MauiApp CreateMauiApp(Action<MauiAppBuilder>? addPlatformServices = null)
	{
		var builder = MauiApp.CreateBuilder();
		builder.UseMauiApp<App>();

		builder.Services.AddSingleton<AppShell>();
		builder.Services.AddSingleton(DeviceInfo.Current);

		RegisterViewsAndViewModels(builder.Services);

		addPlatformServices?.Invoke(builder);
		return builder.Build();
	}

	static void RegisterViewsAndViewModels(IServiceCollection services)
	{
		// Galleries
		services.AddTransientWithShellRoute<BehaviorsGalleryPage, BehaviorsGalleryViewModel>();
		services.AddTransientWithShellRoute<ConvertersGalleryPage, ConvertersGalleryViewModel>();
		services.AddTransientWithShellRoute<ViewsGalleryPage, ViewsGalleryViewModel>();

		// Converters
		services.AddTransientWithShellRoute<InvertedBoolConverterPage, InvertedBoolConverterViewModel>();
	}

	static void AddTransientWithShellRoute<TPage, TViewModel>(this IServiceCollection services)
		where TPage : BasePage<TViewModel>
		where TViewModel : ViewModels.BaseViewModel
	{
		services.AddTransient<TPage>();
		services.AddTransient<TViewModel>();
		AppShell.RegisterRoute<TPage, TViewModel>();
	}
}
