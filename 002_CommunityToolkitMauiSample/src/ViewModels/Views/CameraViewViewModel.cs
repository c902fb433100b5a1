using System.Diagnostics;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.Input;

namespace CommunityToolkit.Maui.Sample.ViewModels.Views;

/// <summary>
/// The view model of the camera page: the device's cameras, the one selected and its settings, as text too.
/// </summary>
public sealed class CameraViewViewModel : BaseViewModel
{
	readonly ICameraProvider cameraProvider;
	IReadOnlyList<CameraInfo> cameras = [];
	CameraInfo? selectedCamera;
	CameraFlashMode flashMode;
	float currentZoom;
	Size selectedResolution;

	/// <summary>
	/// Creates the view model over the device's cameras.
	/// </summary>
	public CameraViewViewModel(ICameraProvider cameraProvider)
	{
		this.cameraProvider = cameraProvider;
		RefreshCamerasCommand = new AsyncRelayCommand<CancellationToken>(RefreshCameras);
	}

	/// <summary>
	/// The device's cameras.
	/// </summary>
	public IReadOnlyList<CameraInfo> Cameras
	{
		get => cameras;
		private set => SetProperty(ref cameras, value);
	}

	/// <summary>
	/// The camera used.
	/// </summary>
	public CameraInfo? SelectedCamera
	{
		get => selectedCamera;
		set
		{
			if (SetProperty(ref selectedCamera, value))
			{
				SelectedResolution = value?.SupportedResolutions.FirstOrDefault() ?? Size.Zero;
				CurrentZoom = value?.MinimumZoomFactor ?? 1;
				OnPropertyChanged(nameof(CameraNameText));
				OnPropertyChanged(nameof(ZoomRangeText));
			}
		}
	}

	/// <summary>
	/// The flash modes to pick from.
	/// </summary>
	public IReadOnlyList<CameraFlashMode> FlashModes { get; } = Enum.GetValues<CameraFlashMode>();

	/// <summary>
	/// The flash mode picked.
	/// </summary>
	public CameraFlashMode FlashMode
	{
		get => flashMode;
		set
		{
			if (SetProperty(ref flashMode, value))
			{
				OnPropertyChanged(nameof(FlashModeText));
			}
		}
	}

	/// <summary>
	/// The zoom.
	/// </summary>
	public float CurrentZoom
	{
		get => currentZoom;
		set
		{
			if (SetProperty(ref currentZoom, value))
			{
				OnPropertyChanged(nameof(CurrentZoomText));
			}
		}
	}

	/// <summary>
	/// The size of the pictures taken.
	/// </summary>
	public Size SelectedResolution
	{
		get => selectedResolution;
		set
		{
			if (SetProperty(ref selectedResolution, value))
			{
				OnPropertyChanged(nameof(ResolutionText));
			}
		}
	}

	/// <summary>
	/// The token the page's camera commands run with.
	/// </summary>
	public CancellationToken Token => CancellationToken.None;

	/// <summary>
	/// The selected camera's name.
	/// </summary>
	public string CameraNameText => $"Camera: {SelectedCamera?.Name ?? "none"}";

	/// <summary>
	/// The flash mode.
	/// </summary>
	public string FlashModeText => $"Flash mode: {FlashMode}";

	/// <summary>
	/// The selected camera's zoom range.
	/// </summary>
	public string ZoomRangeText => SelectedCamera is null ? "Zoom range: none" : $"Zoom range: {SelectedCamera.MinimumZoomFactor} - {SelectedCamera.MaximumZoomFactor}";

	/// <summary>
	/// The zoom.
	/// </summary>
	public string CurrentZoomText => $"Current zoom: {CurrentZoom}";

	/// <summary>
	/// The size of the pictures taken.
	/// </summary>
	public string ResolutionText => $"Resolution: {SelectedResolution.Width} x {SelectedResolution.Height}";

	/// <summary>
	/// Looks for the device's cameras and selects the first; its parameter is a token that gives up the search.
	/// </summary>
	public AsyncRelayCommand<CancellationToken> RefreshCamerasCommand { get; }

	async Task RefreshCameras(CancellationToken token)
	{
		try
		{
			await cameraProvider.RefreshAvailableCameras(token);
		}
		catch (OperationCanceledException)
		{
			Trace.WriteLine("Looking for cameras was given up");
			return;
		}

		Cameras = cameraProvider.AvailableCameras ?? [];
		SelectedCamera = Cameras.FirstOrDefault();
	}
}
