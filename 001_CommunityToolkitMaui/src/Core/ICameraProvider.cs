namespace CommunityToolkit.Maui.Core;

/// <summary>
/// The device's cameras, as the platform gives them: <see cref="Views.CameraView"/> and the app get it from the app's services.
/// </summary>
public interface ICameraProvider
{
	/// <summary>
	/// The cameras found by the last <see cref="RefreshAvailableCameras"/>; null before the first.
	/// </summary>
	IReadOnlyList<CameraInfo>? AvailableCameras { get; }

	/// <summary>
	/// Looks for the device's cameras.
	/// </summary>
	/// <param name="token">Gives up the search.</param>
	ValueTask RefreshAvailableCameras(CancellationToken token);

	/// <summary>
	/// Starts showing what the camera sees.
	/// </summary>
	ValueTask StartCameraPreview(CameraInfo camera, CancellationToken token);

	/// <summary>
	/// Stops showing what the camera sees.
	/// </summary>
	void StopCameraPreview();

	/// <summary>
	/// Takes a picture.
	/// </summary>
	/// <returns>The image.</returns>
	ValueTask<Stream> CaptureImage(CameraInfo camera, Size resolution, CameraFlashMode flashMode, CancellationToken token);
}
