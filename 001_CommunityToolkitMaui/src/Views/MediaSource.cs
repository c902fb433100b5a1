namespace CommunityToolkit.Maui.Views;

/// <summary>
/// What a <see cref="MediaElement"/> plays.
/// </summary>
public sealed class MediaSource
{
	MediaSource(Uri uri) => Uri = uri;

	/// <summary>
	/// Where the media is.
	/// </summary>
	public Uri Uri { get; }

	/// <summary>
	/// The media at a URI.
	/// </summary>
	public static MediaSource FromUri(string uri) => new(new Uri(uri));

	/// <inheritdoc/>
	public override string ToString() => Uri.ToString();
}
