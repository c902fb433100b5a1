namespace CommunityToolkit.Maui.Sample.ViewModels.Views;

/// <summary>
/// The views gallery.
/// </summary>
public sealed class ViewsGalleryViewModel() : BaseGalleryViewModel(
[
]);
