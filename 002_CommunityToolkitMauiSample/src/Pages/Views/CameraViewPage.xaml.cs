/*
 * Shows a camera preview, writes each captured photo to one file in the app cache, and displays it
 * in an image view. Tapping the image opens a separate viewer page on that file. When the page is
 * popped off the navigation stack, it detaches from the camera.
 */
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Maui.Sample.ViewModels.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using System;
using System.IO;
using System.Threading;

namespace CommunityToolkit.Maui.Sample.Pages.Views;
public partial class CameraViewPage : BasePage<CameraViewViewModel>
{
 private readonly string imagePath;

 /// <summary>
 /// Stack depth when loaded. For example, 2 at load becomes 3 when the viewer is pushed, so no
 /// cleanup runs, but 1 after a pop, so cleanup runs.
 /// </summary>
 private int pageCount;

 public CameraViewPage(CameraViewViewModel viewModel, IFileSystem fileSystem)
  : base(viewModel)
 {
  InitializeComponent();
  imagePath = Path.Combine(fileSystem.CacheDirectory, "camera-view-image.jpg");
  Camera.MediaCaptured += OnMediaCaptured;
  Loaded += delegate
  {
   pageCount = Navigation.NavigationStack.Count;
  };
 }

 protected override async void OnAppearing()
 {
  base.OnAppearing();
  // Cancels the camera refresh after three seconds.
  var cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(3.0));
  await BindingContext.RefreshCamerasCommand.ExecuteAsync(cancellationTokenSource.Token);
 }

 protected override void OnNavigatedFrom(NavigatedFromEventArgs args)
 {
  base.OnNavigatedFrom(args);
  if (Navigation.NavigationStack.Count < pageCount)
  {
   Cleanup();
  }
 }

 private async void OnImageTapped(object sender, TappedEventArgs args)
 {
  // Only navigates once a capture has set the image.
  if (image.Source != null && !image.Source.IsEmpty)
  {
   await Navigation.PushAsync(new ImageViewPage(imagePath));
  }
 }

 private void Cleanup()
 {
  Camera.MediaCaptured -= OnMediaCaptured;
  Camera.Handler?.DisconnectHandler();
 }

 private void OnUnloaded(object sender, EventArgs e)
 {
 }

 private void OnMediaCaptured(object sender, MediaCapturedEventArgs e)
 {
  using FileStream fileStream = File.Create(imagePath);
  e.Media.CopyTo(fileStream);
  // The dispatcher runs the UI updates on the main thread.
  Dispatcher.Dispatch(delegate
  {
   image.Source = ImageSource.FromStream(() => File.OpenRead(imagePath));
   debugText.Text = "Image saved to " + imagePath;
  });
 }

 private void ZoomIn(object sender, EventArgs e)
 {
  // Each tap moves the zoom factor by one step.
  Camera.ZoomFactor += 1f;
 }

 private void ZoomOut(object sender, EventArgs e)
 {
  Camera.ZoomFactor -= 1f;
 }
}
