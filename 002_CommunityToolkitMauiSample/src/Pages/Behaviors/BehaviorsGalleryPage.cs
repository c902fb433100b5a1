using CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

namespace CommunityToolkit.Maui.Sample.Pages.Behaviors;

/// <summary>
/// The behaviors gallery page.
/// </summary>
public class BehaviorsGalleryPage(IDeviceInfo deviceInfo, BehaviorsGalleryViewModel behaviorsGalleryViewModel) : BaseGalleryPage<BehaviorsGalleryViewModel>("Behaviors", deviceInfo, behaviorsGalleryViewModel);
