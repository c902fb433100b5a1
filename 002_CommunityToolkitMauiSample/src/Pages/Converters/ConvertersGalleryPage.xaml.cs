/*
 * Gallery page for converter samples with no body of its own.
 */
namespace CommunityToolkit.Maui.Sample.Pages.Converters;

using Converters = CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The primary constructor hands the "Converters" title, device info and view model to the base
/// gallery page.
/// </summary>
public class ConvertersGalleryPage(IDeviceInfo deviceInfo, Converters.ConvertersGalleryViewModel convertersGalleryViewModel) : BaseGalleryPage<Converters.ConvertersGalleryViewModel>("Converters", deviceInfo, convertersGalleryViewModel);
