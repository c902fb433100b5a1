namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// Selects all of an input view's text when it gets the focus.
/// </summary>
public class SelectAllTextBehavior : Behavior<InputView>
{
	/// <inheritdoc/>
	protected override void OnAttachedTo(InputView bindable)
	{
		base.OnAttachedTo(bindable);
		bindable.Focused += HandleFocused;
	}

	/// <inheritdoc/>
	protected override void OnDetachingFrom(InputView bindable)
	{
		bindable.Focused -= HandleFocused;
		base.OnDetachingFrom(bindable);
	}

	static void HandleFocused(object? sender, FocusEventArgs e)
	{
		var view = (InputView)sender!;
		view.CursorPosition = 0;
		view.SelectionLength = view.Text?.Length ?? 0;
	}
}
