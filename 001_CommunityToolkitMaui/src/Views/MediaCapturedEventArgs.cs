namespace CommunityToolkit.Maui.Views;

/// <summary>
/// An image a <see cref="CameraView"/> took.
/// </summary>
/// <param name="media">The image.</param>
public sealed class MediaCapturedEventArgs(Stream media) : EventArgs
{
	/// <summary>
	/// The image.
	/// </summary>
	public Stream Media { get; } = media;
}
