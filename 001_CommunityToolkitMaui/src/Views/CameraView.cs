using CommunityToolkit.Maui.Core;

namespace CommunityToolkit.Maui.Views;

/// <summary>
/// Shows what the <see cref="SelectedCamera"/> sees and takes pictures with it, through the app's <see cref="ICameraProvider"/>.
/// </summary>
public class CameraView : View
{
	/// <summary>
	/// Backing BindableProperty for the <see cref="CameraFlashMode"/> property.
	/// </summary>
	public static readonly BindableProperty CameraFlashModeProperty = BindableProperty.Create(nameof(CameraFlashMode), typeof(CameraFlashMode), typeof(CameraView), CameraFlashMode.Off);

	/// <summary>
	/// Backing BindableProperty for the <see cref="ZoomFactor"/> property.
	/// </summary>
	public static readonly BindableProperty ZoomFactorProperty = BindableProperty.Create(nameof(ZoomFactor), typeof(float), typeof(CameraView), 1.0f, BindingMode.TwoWay,
		coerceValue: (bindable, value) => ((CameraView)bindable).SelectedCamera is { } camera ? Math.Clamp((float)value, camera.MinimumZoomFactor, camera.MaximumZoomFactor) : value);

	/// <summary>
	/// Backing BindableProperty for the <see cref="ImageCaptureResolution"/> property.
	/// </summary>
	public static readonly BindableProperty ImageCaptureResolutionProperty = BindableProperty.Create(nameof(ImageCaptureResolution), typeof(Size), typeof(CameraView), Size.Zero);

	/// <summary>
	/// Backing BindableProperty for the <see cref="SelectedCamera"/> property.
	/// </summary>
	public static readonly BindableProperty SelectedCameraProperty = BindableProperty.Create(nameof(SelectedCamera), typeof(CameraInfo), typeof(CameraView),
		propertyChanged: (bindable, _, _) => ((CameraView)bindable).KeepZoomInRange());

	/// <summary>
	/// Creates the view.
	/// </summary>
	public CameraView()
	{
		CaptureImageCommand = new Command<CancellationToken>(async token => await CaptureImage(token));
		StartCameraPreviewCommand = new Command<CancellationToken>(async token => await StartCameraPreview(token));
		StopCameraPreviewCommand = new Command(StopCameraPreview);
	}

	/// <summary>
	/// Raised with each picture taken.
	/// </summary>
	public event EventHandler<MediaCapturedEventArgs>? MediaCaptured;

	/// <summary>
	/// When the flash fires.
	/// </summary>
	public CameraFlashMode CameraFlashMode
	{
		get => (CameraFlashMode)GetValue(CameraFlashModeProperty);
		set => SetValue(CameraFlashModeProperty, value);
	}

	/// <summary>
	/// The zoom, kept within the selected camera's range.
	/// </summary>
	public float ZoomFactor
	{
		get => (float)GetValue(ZoomFactorProperty);
		set => SetValue(ZoomFactorProperty, value);
	}

	/// <summary>
	/// The size of the pictures taken; the camera's first size when none is chosen.
	/// </summary>
	public Size ImageCaptureResolution
	{
		get => (Size)GetValue(ImageCaptureResolutionProperty);
		set => SetValue(ImageCaptureResolutionProperty, value);
	}

	/// <summary>
	/// The camera used.
	/// </summary>
	public CameraInfo? SelectedCamera
	{
		get => (CameraInfo?)GetValue(SelectedCameraProperty);
		set => SetValue(SelectedCameraProperty, value);
	}

	/// <summary>
	/// Takes a picture; its parameter is a <see cref="CancellationToken"/>.
	/// </summary>
	public Command<CancellationToken> CaptureImageCommand { get; }

	/// <summary>
	/// Starts the preview; its parameter is a <see cref="CancellationToken"/>.
	/// </summary>
	public Command<CancellationToken> StartCameraPreviewCommand { get; }

	/// <summary>
	/// Stops the preview.
	/// </summary>
	public Command StopCameraPreviewCommand { get; }

	/// <summary>
	/// Takes a picture with the selected camera and raises <see cref="MediaCaptured"/> with it.
	/// </summary>
	public async Task CaptureImage(CancellationToken token)
	{
		var camera = GetSelectedCamera();
		var resolution = ImageCaptureResolution == Size.Zero ? camera.SupportedResolutions.FirstOrDefault() : ImageCaptureResolution;
		var media = await GetCameraProvider().CaptureImage(camera, resolution, CameraFlashMode, token);
		MediaCaptured?.Invoke(this, new MediaCapturedEventArgs(media));
	}

	/// <summary>
	/// Starts showing what the selected camera sees.
	/// </summary>
	public ValueTask StartCameraPreview(CancellationToken token) => GetCameraProvider().StartCameraPreview(GetSelectedCamera(), token);

	/// <summary>
	/// Stops showing what the camera sees.
	/// </summary>
	public void StopCameraPreview() => GetCameraProvider().StopCameraPreview();

	// Setting the zoom again coerces it into the new camera's range.
	void KeepZoomInRange() => ZoomFactor = ZoomFactor;

	CameraInfo GetSelectedCamera() => SelectedCamera ?? throw new InvalidOperationException("No camera is selected.");

	static ICameraProvider GetCameraProvider() =>
		IPlatformApplication.Current?.Services.GetService(typeof(ICameraProvider)) as ICameraProvider
		?? throw new InvalidOperationException($"The app's services have no {nameof(ICameraProvider)}.");
}
