namespace CommunityToolkit.Maui.Views;

/// <summary>
/// A view shown above a page. Its size, color, placement and whether a tap outside dismisses it are bindable, so styles set them.
/// </summary>
public class Popup : ContentView
{
	/// <summary>
	/// Backing BindableProperty for the <see cref="Size"/> property.
	/// </summary>
	public static readonly BindableProperty SizeProperty = BindableProperty.Create(nameof(Size), typeof(Size), typeof(Popup), default(Size));

	/// <summary>
	/// Backing BindableProperty for the <see cref="Color"/> property.
	/// </summary>
	public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(Popup), Colors.LightGray);

	/// <summary>
	/// Backing BindableProperty for the <see cref="CanBeDismissedByTappingOutsideOfPopup"/> property.
	/// </summary>
	public static readonly BindableProperty CanBeDismissedByTappingOutsideOfPopupProperty = BindableProperty.Create(nameof(CanBeDismissedByTappingOutsideOfPopup), typeof(bool), typeof(Popup), true);

	bool isOpen;

	/// <summary>
	/// The size of the popup; a zero size fits its content.
	/// </summary>
	public Size Size
	{
		get => (Size)GetValue(SizeProperty);
		set => SetValue(SizeProperty, value);
	}

	/// <summary>
	/// The color of the popup's background.
	/// </summary>
	public Color Color
	{
		get => (Color)GetValue(ColorProperty);
		set => SetValue(ColorProperty, value);
	}

	/// <summary>
	/// Whether a tap outside of the popup closes it.
	/// </summary>
	public bool CanBeDismissedByTappingOutsideOfPopup
	{
		get => (bool)GetValue(CanBeDismissedByTappingOutsideOfPopupProperty);
		set => SetValue(CanBeDismissedByTappingOutsideOfPopupProperty, value);
	}

	/// <summary>
	/// Closes the popup.
	/// </summary>
	public void Close()
	{
		if (!isOpen)
		{
			throw new InvalidOperationException("The popup is not open.");
		}

		isOpen = false;
		(Parent as Element)?.RemoveLogicalChild(this);
	}

	/// <summary>
	/// A tap outside of the popup, as the platform reports it: the popup closes when <see cref="CanBeDismissedByTappingOutsideOfPopup"/>.
	/// </summary>
	/// <returns>Whether the popup closed.</returns>
	public bool HandleTapOutside()
	{
		if (!isOpen || !CanBeDismissedByTappingOutsideOfPopup)
		{
			return false;
		}

		Close();
		return true;
	}

	internal void Open(Page page)
	{
		if (isOpen)
		{
			throw new InvalidOperationException("The popup is open already.");
		}

		isOpen = true;
		// As a child of the page, the popup takes its styles and resources from the page and the app.
		page.AddLogicalChild(this);
	}
}
