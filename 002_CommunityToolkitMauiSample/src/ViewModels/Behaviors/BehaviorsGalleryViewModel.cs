namespace CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

/// <summary>
/// The behaviors gallery.
/// </summary>
public sealed class BehaviorsGalleryViewModel() : BaseGalleryViewModel(
[
]);
