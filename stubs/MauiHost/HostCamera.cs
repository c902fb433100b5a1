// Stand-in for the device's camera: one camera (two resolutions, zoom 1 to 5, a flash); a capture is a blank JPEG of the
// resolution asked for. Its handler connects it while a CameraView is on screen, as a platform's camera handler does.
using System.Diagnostics;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Handlers;
using StbImageWriteSharp;

namespace MauiHost;

/// <summary>
/// The device's one camera.
/// </summary>
public sealed class HostCamera : ICameraProvider
{
	static readonly CameraInfo camera = new("MauiHost Camera", [new Size(640, 480), new Size(1280, 720)], 1, 5, true);

	/// <inheritdoc/>
	public IReadOnlyList<CameraInfo>? AvailableCameras { get; private set; }

	/// <summary>
	/// Whether a CameraView holds the camera.
	/// </summary>
	public bool IsConnected { get; private set; }

	/// <summary>
	/// Whether the camera shows what it sees.
	/// </summary>
	public bool IsPreviewing { get; private set; }

	/// <inheritdoc/>
	public ValueTask RefreshAvailableCameras(CancellationToken token)
	{
		token.ThrowIfCancellationRequested();
		AvailableCameras = [camera];
		return ValueTask.CompletedTask;
	}

	/// <inheritdoc/>
	public ValueTask StartCameraPreview(CameraInfo camera, CancellationToken token)
	{
		token.ThrowIfCancellationRequested();
		IsPreviewing = IsConnected ? true : throw new InvalidOperationException("The camera is not connected.");
		return ValueTask.CompletedTask;
	}

	/// <inheritdoc/>
	public void StopCameraPreview() => IsPreviewing = false;

	/// <inheritdoc/>
	public ValueTask<Stream> CaptureImage(CameraInfo camera, Size resolution, CameraFlashMode flashMode, CancellationToken token)
	{
		token.ThrowIfCancellationRequested();
		if (!IsConnected)
		{
			throw new InvalidOperationException("The camera is not connected.");
		}

		var (width, height) = ((int)resolution.Width, (int)resolution.Height);
		var pixels = Enumerable.Repeat((byte)255, width * height * 3).ToArray();
		var image = new MemoryStream();
		new ImageWriter().WriteJpg(pixels, width, height, ColorComponents.RedGreenBlue, image, 90);
		image.Position = 0;
		return ValueTask.FromResult<Stream>(image);
	}

	/// <summary>
	/// The handler of a CameraView: holds the camera from when the view is shown until it is disconnected.
	/// </summary>
	public sealed class Handler(HostCamera camera) : ViewHandler<CameraView, object>(new PropertyMapper<CameraView, Handler>())
	{
		/// <summary>
		/// The camera that the handler holds.
		/// </summary>
		public HostCamera Camera { get; } = camera;

		protected override object CreatePlatformView() => new();

		protected override void ConnectHandler(object platformView)
		{
			Camera.IsConnected = true;
			Trace.WriteLine("camera connected");
		}

		protected override void DisconnectHandler(object platformView)
		{
			Camera.IsConnected = false;
			Camera.IsPreviewing = false;
			Trace.WriteLine("camera released");
		}
	}
}
