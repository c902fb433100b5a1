namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// An attached property of an <see cref="Entry"/>: the view that gets the focus when the entry is completed (the Return key).
/// </summary>
public static class SetFocusOnEntryCompletedBehavior
{
	/// <summary>
	/// Backing BindableProperty of the attached NextElement property.
	/// </summary>
	public static readonly BindableProperty NextElementProperty = BindableProperty.CreateAttached("NextElement", typeof(VisualElement), typeof(SetFocusOnEntryCompletedBehavior), null,
		propertyChanged: OnNextElementChanged);

	/// <summary>
	/// The view that gets the focus when the entry is completed.
	/// </summary>
	public static VisualElement? GetNextElement(BindableObject view) => (VisualElement?)view.GetValue(NextElementProperty);

	/// <summary>
	/// Sets the view that gets the focus when the entry is completed.
	/// </summary>
	public static void SetNextElement(BindableObject view, VisualElement? value) => view.SetValue(NextElementProperty, value);

	static void OnNextElementChanged(BindableObject bindable, object? oldValue, object? newValue)
	{
		if (bindable is Entry entry)
		{
			entry.Completed -= HandleCompleted;
			if (newValue is not null)
			{
				entry.Completed += HandleCompleted;
			}
		}
	}

	static void HandleCompleted(object? sender, EventArgs e) => GetNextElement((BindableObject)sender!)?.Focus();
}
