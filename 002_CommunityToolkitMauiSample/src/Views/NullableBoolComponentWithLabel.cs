namespace CommunityToolkit.Maui.Sample.Views;

/// <summary>
/// A label that is shown while <see cref="NullableIsVisible"/> is true, and hidden while it is false or null.
/// </summary>
public class NullableBoolComponentWithLabel : ContentView
{
	/// <summary>
	/// Backing BindableProperty for the <see cref="NullableIsVisible"/> property.
	/// </summary>
	public static readonly BindableProperty NullableIsVisibleProperty = BindableProperty.Create(nameof(NullableIsVisible), typeof(bool?), typeof(NullableBoolComponentWithLabel),
		propertyChanged: (bindable, _, newValue) => ((NullableBoolComponentWithLabel)bindable).Content.IsVisible = newValue is true);

	/// <summary>
	/// Creates the view with its label hidden.
	/// </summary>
	public NullableBoolComponentWithLabel()
	{
		Content = new Label { Text = "This label is visible while the value is true.", IsVisible = false };
	}

	/// <summary>
	/// Whether the label is shown.
	/// </summary>
	public bool? NullableIsVisible
	{
		get => (bool?)GetValue(NullableIsVisibleProperty);
		set => SetValue(NullableIsVisibleProperty, value);
	}
}
