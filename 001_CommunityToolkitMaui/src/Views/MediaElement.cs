namespace CommunityToolkit.Maui.Views;

/// <summary>
/// Plays audio or video from its <see cref="Source"/>. The platform's player does the playing.
/// </summary>
public class MediaElement : View
{
	/// <summary>
	/// Backing BindableProperty for the <see cref="Source"/> property.
	/// </summary>
	public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(MediaSource), typeof(MediaElement));

	/// <summary>
	/// Backing BindableProperty for the <see cref="ShouldAutoPlay"/> property.
	/// </summary>
	public static readonly BindableProperty ShouldAutoPlayProperty = BindableProperty.Create(nameof(ShouldAutoPlay), typeof(bool), typeof(MediaElement), false);

	/// <summary>
	/// Backing BindableProperty for the <see cref="ShouldShowPlaybackControls"/> property.
	/// </summary>
	public static readonly BindableProperty ShouldShowPlaybackControlsProperty = BindableProperty.Create(nameof(ShouldShowPlaybackControls), typeof(bool), typeof(MediaElement), true);

	/// <summary>
	/// What is played.
	/// </summary>
	public MediaSource? Source
	{
		get => (MediaSource?)GetValue(SourceProperty);
		set => SetValue(SourceProperty, value);
	}

	/// <summary>
	/// Whether playing starts as soon as the media is there.
	/// </summary>
	public bool ShouldAutoPlay
	{
		get => (bool)GetValue(ShouldAutoPlayProperty);
		set => SetValue(ShouldAutoPlayProperty, value);
	}

	/// <summary>
	/// Whether the player shows its controls.
	/// </summary>
	public bool ShouldShowPlaybackControls
	{
		get => (bool)GetValue(ShouldShowPlaybackControlsProperty);
		set => SetValue(ShouldShowPlaybackControlsProperty, value);
	}
}
