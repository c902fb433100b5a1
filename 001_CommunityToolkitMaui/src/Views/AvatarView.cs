using System.ComponentModel;
using Microsoft.Maui.Controls.Shapes;

namespace CommunityToolkit.Maui.Views;

/// <summary>
/// A round badge for a person: their image when it has an <see cref="ImageSource"/>, else their initials as <see cref="Text"/>.
/// <see cref="BorderWidth"/>, <see cref="BorderColor"/> and <see cref="CornerRadius"/> become the border's stroke thickness,
/// stroke and rounded shape; a <see cref="Border.Stroke"/> set directly is kept.
/// </summary>
public class AvatarView : Border
{
	/// <summary>
	/// Backing BindableProperty for the <see cref="Text"/> property.
	/// </summary>
	public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(AvatarView), "?",
		propertyChanged: (bindable, _, newValue) => ((AvatarView)bindable).avatarLabel.Text = (string?)newValue);

	/// <summary>
	/// Backing BindableProperty for the <see cref="TextColor"/> property.
	/// </summary>
	public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(AvatarView),
		propertyChanged: (bindable, _, newValue) => ((AvatarView)bindable).avatarLabel.TextColor = (Color?)newValue);

	/// <summary>
	/// Backing BindableProperty for the <see cref="FontSize"/> property.
	/// </summary>
	public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(AvatarView), 0.0,
		propertyChanged: (bindable, _, newValue) => ((AvatarView)bindable).avatarLabel.FontSize = (double)newValue);

	/// <summary>
	/// Backing BindableProperty for the <see cref="FontAttributes"/> property.
	/// </summary>
	public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(AvatarView), FontAttributes.None,
		propertyChanged: (bindable, _, newValue) => ((AvatarView)bindable).avatarLabel.FontAttributes = (FontAttributes)newValue);

	/// <summary>
	/// Backing BindableProperty for the <see cref="ImageSource"/> property.
	/// </summary>
	public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(nameof(ImageSource), typeof(ImageSource), typeof(AvatarView),
		propertyChanged: (bindable, _, newValue) => ((AvatarView)bindable).OnImageSourceChanged((ImageSource?)newValue));

	/// <summary>
	/// Backing BindableProperty for the <see cref="BorderColor"/> property.
	/// </summary>
	public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(AvatarView), Colors.Black,
		propertyChanged: (bindable, _, newValue) => ((AvatarView)bindable).OnBorderColorChanged((Color)newValue));

	/// <summary>
	/// Backing BindableProperty for the <see cref="BorderWidth"/> property.
	/// </summary>
	public static readonly BindableProperty BorderWidthProperty = BindableProperty.Create(nameof(BorderWidth), typeof(double), typeof(AvatarView), 1.0,
		propertyChanged: (bindable, _, newValue) => ((AvatarView)bindable).StrokeThickness = (double)newValue);

	/// <summary>
	/// Backing BindableProperty for the <see cref="CornerRadius"/> property.
	/// </summary>
	public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(CornerRadius), typeof(AvatarView), new CornerRadius(24),
		propertyChanged: (bindable, _, newValue) => ((AvatarView)bindable).StrokeShape = new RoundRectangle { CornerRadius = (CornerRadius)newValue });

	readonly Label avatarLabel = new() { Text = "?", HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };
	readonly Image avatarImage = new() { Aspect = Aspect.AspectFill };
	Brush? borderColorStroke;

	/// <summary>
	/// Creates the view, showing its text.
	/// </summary>
	public AvatarView()
	{
		Content = avatarLabel;
		StrokeThickness = BorderWidth;
		StrokeShape = new RoundRectangle { CornerRadius = CornerRadius };
		OnBorderColorChanged(BorderColor);
	}

	/// <summary>
	/// The text shown while there is no image, e.g. initials.
	/// </summary>
	public string? Text
	{
		get => (string?)GetValue(TextProperty);
		set => SetValue(TextProperty, value);
	}

	/// <summary>
	/// The color of the text.
	/// </summary>
	public Color? TextColor
	{
		get => (Color?)GetValue(TextColorProperty);
		set => SetValue(TextColorProperty, value);
	}

	/// <summary>
	/// The size of the text; named sizes such as Small or Large are taken too.
	/// </summary>
	[TypeConverter(typeof(FontSizeConverter))]
	public double FontSize
	{
		get => (double)GetValue(FontSizeProperty);
		set => SetValue(FontSizeProperty, value);
	}

	/// <summary>
	/// Whether the text is bold or italic.
	/// </summary>
	public FontAttributes FontAttributes
	{
		get => (FontAttributes)GetValue(FontAttributesProperty);
		set => SetValue(FontAttributesProperty, value);
	}

	/// <summary>
	/// The image shown in place of the text: a file name or a URL.
	/// </summary>
	[TypeConverter(typeof(ImageSourceConverter))]
	public ImageSource? ImageSource
	{
		get => (ImageSource?)GetValue(ImageSourceProperty);
		set => SetValue(ImageSourceProperty, value);
	}

	/// <summary>
	/// The color of the border, unless a <see cref="Border.Stroke"/> is set directly.
	/// </summary>
	public Color BorderColor
	{
		get => (Color)GetValue(BorderColorProperty);
		set => SetValue(BorderColorProperty, value);
	}

	/// <summary>
	/// The width of the border.
	/// </summary>
	public double BorderWidth
	{
		get => (double)GetValue(BorderWidthProperty);
		set => SetValue(BorderWidthProperty, value);
	}

	/// <summary>
	/// The radius of each corner.
	/// </summary>
	public CornerRadius CornerRadius
	{
		get => (CornerRadius)GetValue(CornerRadiusProperty);
		set => SetValue(CornerRadiusProperty, value);
	}

	void OnImageSourceChanged(ImageSource? imageSource)
	{
		avatarImage.Source = imageSource;
		Content = imageSource is null || imageSource.IsEmpty ? avatarLabel : avatarImage;
	}

	void OnBorderColorChanged(Color borderColor)
	{
		// A stroke that did not come from the border color was set directly, and stays.
		if (Stroke is not null && !ReferenceEquals(Stroke, borderColorStroke))
		{
			return;
		}

		borderColorStroke = new SolidColorBrush(borderColor);
		Stroke = borderColorStroke;
	}
}
