using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.ViewModels.Views;

/// <summary>
/// A media item of the MediaElement page.
/// </summary>
/// <param name="Source">What is played.</param>
/// <param name="Name">The item's name.</param>
public sealed record MediaElementDataSource(MediaSource Source, string Name);
