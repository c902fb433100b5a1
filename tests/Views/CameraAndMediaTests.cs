/*
 * Checks the camera and media sample pages through the host, plus two camera rules by direct
 * calls. The host's camera is fetched from the service provider as ICameraProvider, so the test
 * can see whether the page has released it. The camera test runs in order: read the labels, change
 * the resolution, zoom, capture, open the captured image, then go back twice. The view-model test
 * shows that a refresh with an already-cancelled token leaves no cameras.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Sample.Pages.Views;
using CommunityToolkit.Maui.Sample.ViewModels.Views;
using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Tests.Views;

public class CameraAndMediaTests
{
	[Fact]
	public void CameraPageShowsTheCameraZoomsCapturesAndReleasesTheCameraOnLeaving()
	{
		using var host = PageHost.Open("CameraViewPage");
		var camera = (HostCamera)host.Services.GetRequiredService<ICameraProvider>();
		Assert.Equal(["Camera: MauiHost Camera", "Flash mode: Off", "Zoom range: 1 - 5", "Current zoom: 1", "Resolution: 640 x 480"],
			Enumerable.Range(0, 5).Select(index => host.Text($"Label#{index}")));

		host.Execute("pick Picker#0 1");
		Assert.Equal("Resolution: 1280 x 720", host.Text("Label#4"));
		// Five zoom-in presses cannot pass the range's upper end, so the zoom stays at 5; one
		// zoom-out then brings it to 4.
		for (var click = 0; click < 5; click++)
		{
			host.Execute("click Button#1");
		}

		Assert.Equal("Current zoom: 5", host.Text("Label#3"));
		host.Execute("click Button#0");
		Assert.Equal("Current zoom: 4", host.Text("Label#3"));

		host.Execute("click Button#2");
		// The capture is saved under the host file system's cache directory with this fixed name.
		var imagePath = Path.Combine(host.Services.GetRequiredService<IFileSystem>().CacheDirectory, "camera-view-image.jpg");
		Assert.Equal("Image saved to " + imagePath, host.Text("debugText"));

		host.Execute("tap image");
		Assert.IsType<ImageViewPage>(host.CurrentPage);
		// Returning from the image page must keep the camera connected; only leaving the camera
		// page itself releases it.
		host.Execute("back");
		Assert.True(camera.IsConnected);
		Assert.Contains("camera released", host.Execute("back"));
		Assert.False(camera.IsConnected);
	}

	[Fact]
	public void MediaElementPageShowsEachItemsPlayer()
	{
		using var host = PageHost.Open("MediaElementCollectionViewPage");
		var players = Enumerable.Range(0, 3).Select(index => host.Find<MediaElement>($"MediaElement#{index}")).ToList();
		var items = ((MediaElementCollectionViewViewModel)host.CurrentPage.BindingContext).ItemSource;
		Assert.Equal(items.Select(item => item.Source), players.Select(player => player.Source));
		Assert.Equal(items.Select(item => item.Name), Enumerable.Range(1, 3).Select(index => host.Text($"Label#{index}")));
		Assert.All(players, player => Assert.True(player.ShouldAutoPlay && player.ShouldShowPlaybackControls));
	}

	[Fact]
	public void ZoomStaysWithinTheSelectedCamerasRange()
	{
		var cameraView = new CameraView { ZoomFactor = 9 };
		// With no camera selected there is no range, so 9 is kept as set.
		Assert.Equal(9, cameraView.ZoomFactor);
		// The assertions show this camera's zoom range as 2 to 4: selecting it clamps 9 down to 4,
		// 1 becomes 2, and 3.5 stays.
		cameraView.SelectedCamera = new CameraInfo("camera", [new Size(10, 10)], 2, 4, false);
		Assert.Equal(4, cameraView.ZoomFactor);
		cameraView.ZoomFactor = 1;
		Assert.Equal(2, cameraView.ZoomFactor);
		cameraView.ZoomFactor = 3.5f;
		Assert.Equal(3.5f, cameraView.ZoomFactor);
	}

	[Fact]
	public async Task ARefreshCancelledByItsTokenLeavesNoCamerasSelected()
	{
		var viewModel = new CameraViewViewModel(new HostCamera());
		// The token is cancelled before the call, so the refresh must find no cameras and report
		// none.
		await viewModel.RefreshCamerasCommand.ExecuteAsync(new CancellationToken(true));
		Assert.Equal((0, "Camera: none"), (viewModel.Cameras.Count, viewModel.CameraNameText));

		await viewModel.RefreshCamerasCommand.ExecuteAsync(CancellationToken.None);
		Assert.Equal("Camera: MauiHost Camera", viewModel.CameraNameText);
	}
}
