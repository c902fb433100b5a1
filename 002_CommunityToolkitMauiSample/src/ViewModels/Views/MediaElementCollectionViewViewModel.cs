using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.ViewModels.Views;

/// <summary>
/// The view model of the MediaElement page: the media items of its list.
/// </summary>
public sealed class MediaElementCollectionViewViewModel : BaseViewModel
{
	/// <summary>
	/// The media items.
	/// </summary>
	public IReadOnlyList<MediaElementDataSource> ItemSource { get; } =
	[
		new(MediaSource.FromUri("https://commondatastorage.googleapis.com/gtv-videos-bucket/sample/BigBuckBunny.mp4"), "Big Buck Bunny"),
		new(MediaSource.FromUri("https://commondatastorage.googleapis.com/gtv-videos-bucket/sample/ElephantsDream.mp4"), "Elephants Dream"),
		new(MediaSource.FromUri("https://commondatastorage.googleapis.com/gtv-videos-bucket/sample/Sintel.mp4"), "Sintel"),
	];
}
