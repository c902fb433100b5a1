namespace CommunityToolkit.Maui.Core;

/// <summary>
/// A camera of the device.
/// </summary>
/// <param name="name">The camera's name.</param>
/// <param name="supportedResolutions">The sizes of image it takes.</param>
/// <param name="minimumZoomFactor">The least zoom.</param>
/// <param name="maximumZoomFactor">The most zoom.</param>
/// <param name="isFlashSupported">Whether it has a flash.</param>
public sealed class CameraInfo(string name, IReadOnlyList<Size> supportedResolutions, float minimumZoomFactor, float maximumZoomFactor, bool isFlashSupported)
{
	/// <summary>
	/// The camera's name.
	/// </summary>
	public string Name { get; } = name;

	/// <summary>
	/// The sizes of image it takes.
	/// </summary>
	public IReadOnlyList<Size> SupportedResolutions { get; } = supportedResolutions;

	/// <summary>
	/// The least zoom.
	/// </summary>
	public float MinimumZoomFactor { get; } = minimumZoomFactor;

	/// <summary>
	/// The most zoom.
	/// </summary>
	public float MaximumZoomFactor { get; } = maximumZoomFactor;

	/// <summary>
	/// Whether it has a flash.
	/// </summary>
	public bool IsFlashSupported { get; } = isFlashSupported;

	/// <inheritdoc/>
	public override string ToString() => Name;
}
