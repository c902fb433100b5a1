namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// Tints an icon (an <see cref="Image"/> or <see cref="ImageButton"/>) with <see cref="TintColor"/>. The platform's renderer draws the tint.
/// </summary>
public class IconTintColorBehavior : Behavior<View>
{
	/// <summary>
	/// Backing BindableProperty for the <see cref="TintColor"/> property.
	/// </summary>
	public static readonly BindableProperty TintColorProperty = BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(IconTintColorBehavior));

	/// <summary>
	/// The color of the icon; null leaves it as it is.
	/// </summary>
	public Color? TintColor
	{
		get => (Color?)GetValue(TintColorProperty);
		set => SetValue(TintColorProperty, value);
	}
}
