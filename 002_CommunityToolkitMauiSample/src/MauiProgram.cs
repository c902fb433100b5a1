/*
 * Builds the sample app and fills its service container. A few shared objects are registered as
 * singletons: the shell, the device and file-system facades, and the popup sizes. Every page is
 * registered with its view model as a transient pair, and each pair also gets a Shell route in
 * AppShell's static table, keyed by the view model's type. Gallery pages look up that table with
 * SectionModel.ViewModelType to navigate. All registrations, the platform's included, must happen
 * before Build, because the container cannot change afterwards.
 */
using CommunityToolkit.Maui.Sample.Models;
using CommunityToolkit.Maui.Sample.Pages;
using CommunityToolkit.Maui.Sample.Pages.Behaviors;
using CommunityToolkit.Maui.Sample.Pages.Converters;
using CommunityToolkit.Maui.Sample.Pages.Views;
using CommunityToolkit.Maui.Sample.ViewModels.Behaviors;
using CommunityToolkit.Maui.Sample.ViewModels.Views;
using CommunityToolkit.Maui.Sample.ViewModels.Views.AvatarView;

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

		// One shell serves the whole app lifetime; its constructor adds the three gallery flyout
		// items.
		builder.Services.AddSingleton<AppShell>();
		// The generic type is inferred from the static type of DeviceInfo.Current, so this
		// registers IDeviceInfo, which BaseGalleryPage asks for to choose one or two columns.
		builder.Services.AddSingleton(DeviceInfo.Current);
		builder.Services.AddSingleton<PopupSizeConstants>();
		// This is registered as IFileSystem in the same way, so consumers depend on the interface.
		builder.Services.AddSingleton(FileSystem.Current);

		// Besides adding services, this fills AppShell's route table as a side effect, so the
		// shell can navigate by view model type.
		RegisterViewsAndViewModels(builder.Services);

		// This runs after the app's own registrations. Nothing in this method registers an
		// ICameraProvider, so unless the platform adds one here, CameraView's commands throw
		// InvalidOperationException when they look it up.
		addPlatformServices?.Invoke(builder);
		// After Build the service collection is fixed, so a later registration has no effect on
		// this app.
		return builder.Build();
	}

	/// <summary>
	/// Every page used from a gallery needs a line here. AppShell.GetPageRoute indexes a
	/// dictionary, so navigating to an unlisted view model throws KeyNotFoundException. Listing the
	/// same view model twice simply overwrites its route.
	/// </summary>
	static void RegisterViewsAndViewModels(IServiceCollection services)
	{
		// Galleries
		services.AddTransientWithShellRoute<BehaviorsGalleryPage, BehaviorsGalleryViewModel>();
		services.AddTransientWithShellRoute<ConvertersGalleryPage, ConvertersGalleryViewModel>();
		services.AddTransientWithShellRoute<ViewsGalleryPage, ViewsGalleryViewModel>();

		// Behaviors
		services.AddTransientWithShellRoute<EventToCommandBehaviorPage, EventToCommandBehaviorViewModel>();
		services.AddTransientWithShellRoute<MaskedBehaviorPage, MaskedBehaviorViewModel>();
		services.AddTransientWithShellRoute<RequiredStringValidationBehaviorPage, RequiredStringValidationBehaviorViewModel>();
		services.AddTransientWithShellRoute<SelectAllTextBehaviorPage, SelectAllTextBehaviorViewModel>();
		services.AddTransientWithShellRoute<SetFocusOnEntryCompletedBehaviorPage, SetFocusOnEntryCompletedBehaviorViewModel>();
		services.AddTransientWithShellRoute<TextValidationBehaviorPage, TextValidationBehaviorViewModel>();
		services.AddTransientWithShellRoute<TouchBehaviorPage, TouchBehaviorViewModel>();

		// Converters
		services.AddTransientWithShellRoute<ColorsConverterPage, ColorsConverterViewModel>();
		services.AddTransientWithShellRoute<CompareConverterPage, CompareConverterViewModel>();
		services.AddTransientWithShellRoute<DateTimeOffsetConverterPage, DateTimeOffsetConverterViewModel>();
		services.AddTransientWithShellRoute<DoubleToIntConverterPage, DoubleToIntConverterViewModel>();
		services.AddTransientWithShellRoute<EnumToBoolConverterPage, EnumToBoolConverterViewModel>();
		services.AddTransientWithShellRoute<EnumToIntConverterPage, EnumToIntConverterViewModel>();
		services.AddTransientWithShellRoute<ImageResourceConverterPage, ImageResourceConverterViewModel>();
		services.AddTransientWithShellRoute<IndexToArrayItemConverterPage, IndexToArrayItemConverterViewModel>();
		services.AddTransientWithShellRoute<IntToBoolConverterPage, IntToBoolConverterViewModel>();
		services.AddTransientWithShellRoute<InvertedBoolConverterPage, InvertedBoolConverterViewModel>();
		services.AddTransientWithShellRoute<IsEqualConverterPage, IsEqualConverterViewModel>();
		services.AddTransientWithShellRoute<IsListNotNullOrEmptyConverterPage, IsListNotNullOrEmptyConverterViewModel>();
		services.AddTransientWithShellRoute<IsListNullOrEmptyConverterPage, IsListNullOrEmptyConverterViewModel>();
		services.AddTransientWithShellRoute<IsNotEqualConverterPage, IsNotEqualConverterViewModel>();
		services.AddTransientWithShellRoute<IsNotNullConverterPage, IsNotNullConverterViewModel>();
		services.AddTransientWithShellRoute<IsNullConverterPage, IsNullConverterViewModel>();
		services.AddTransientWithShellRoute<IsStringNotNullOrWhiteSpaceConverterPage, IsStringNotNullOrWhiteSpaceConverterViewModel>();
		services.AddTransientWithShellRoute<ItemTappedEventArgsConverterPage, ItemTappedEventArgsConverterViewModel>();
		services.AddTransientWithShellRoute<IsStringNullOrEmptyConverterPage, IsStringNullOrEmptyConverterViewModel>();
		services.AddTransientWithShellRoute<ListToStringConverterPage, ListToStringConverterViewModel>();
		services.AddTransientWithShellRoute<MathExpressionConverterPage, MathExpressionConverterViewModel>();
		services.AddTransientWithShellRoute<MultiConverterPage, MultiConverterViewModel>();
		services.AddTransientWithShellRoute<MultiMathExpressionConverterPage, MultiMathExpressionConverterViewModel>();
		services.AddTransientWithShellRoute<SelectedItemEventArgsConverterPage, SelectedItemEventArgsConverterViewModel>();
		services.AddTransientWithShellRoute<TextCaseConverterPage, TextCaseConverterViewModel>();
		services.AddTransientWithShellRoute<VariableMultiValueConverterPage, VariableMultiValueConverterViewModel>();

		// Views
		services.AddTransientWithShellRoute<AvatarViewBordersPage, AvatarViewBordersViewModel>();
		services.AddTransientWithShellRoute<AvatarViewDayOfWeekPage, AvatarViewDayOfWeekViewModel>();
		services.AddTransientWithShellRoute<AvatarViewImagesPage, AvatarViewImagesViewModel>();
		services.AddTransientWithShellRoute<AvatarViewShapesPage, AvatarViewShapesViewModel>();
		services.AddTransientWithShellRoute<AvatarViewSizesPage, AvatarViewSizesViewModel>();
		// CameraView resolves its provider at call time, not at construction, so this page can
		// still be created without a camera provider.
		services.AddTransientWithShellRoute<CameraViewPage, CameraViewViewModel>();
		services.AddTransientWithShellRoute<MediaElementCollectionViewPage, MediaElementCollectionViewViewModel>();
		services.AddTransientWithShellRoute<PopupPositionPage, PopupPositionViewModel>();
		services.AddTransientWithShellRoute<PopupsPage, PopupsViewModel>();
		services.AddTransientWithShellRoute<PopupSizingIssuesPage, PopupSizingIssuesViewModel>();
		services.AddTransientWithShellRoute<StylePopupPage, StylePopupViewModel>();
	}

	/// <summary>
	/// The constraint ties each page to its own view model type, so a page cannot be registered
	/// with a mismatched view model.
	/// </summary>
	static void AddTransientWithShellRoute<TPage, TViewModel>(this IServiceCollection services)
		where TPage : BasePage<TViewModel>
		where TViewModel : ViewModels.BaseViewModel
	{
		// Transient lifetime means every navigation to the route gets a fresh page and view model,
		// so no state carries over between visits.
		services.AddTransient<TPage>();
		services.AddTransient<TViewModel>();
		// The route is the page's type name, for example "CameraViewPage" stored under
		// CameraViewViewModel, which is the key a SectionModel carries.
		AppShell.RegisterRoute<TPage, TViewModel>();
	}
}
