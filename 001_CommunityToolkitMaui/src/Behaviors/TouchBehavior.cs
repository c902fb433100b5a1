using System.Windows.Input;

namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// Makes a view react to touch: while pressed it takes <see cref="PressedScale"/>, <see cref="PressedOpacity"/> and
/// <see cref="PressedBackgroundColor"/>, while hovered <see cref="HoveredBackgroundColor"/>, and otherwise
/// <see cref="DefaultBackgroundColor"/>. A tap runs <see cref="Command"/>; a long press runs <see cref="LongPressCommand"/> instead.
/// The platform's touch code reports touches through <see cref="HandleTouch"/>, <see cref="HandleLongPress"/> and <see cref="HandleHover"/>.
/// </summary>
public class TouchBehavior : Behavior<VisualElement>
{
	/// <summary>
	/// Backing BindableProperty for the <see cref="Command"/> property.
	/// </summary>
	public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(TouchBehavior));

	/// <summary>
	/// Backing BindableProperty for the <see cref="CommandParameter"/> property.
	/// </summary>
	public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(TouchBehavior));

	/// <summary>
	/// Backing BindableProperty for the <see cref="LongPressCommand"/> property.
	/// </summary>
	public static readonly BindableProperty LongPressCommandProperty = BindableProperty.Create(nameof(LongPressCommand), typeof(ICommand), typeof(TouchBehavior));

	/// <summary>
	/// Backing BindableProperty for the <see cref="PressedScale"/> property.
	/// </summary>
	public static readonly BindableProperty PressedScaleProperty = BindableProperty.Create(nameof(PressedScale), typeof(double), typeof(TouchBehavior), 1.0);

	/// <summary>
	/// Backing BindableProperty for the <see cref="PressedOpacity"/> property.
	/// </summary>
	public static readonly BindableProperty PressedOpacityProperty = BindableProperty.Create(nameof(PressedOpacity), typeof(double), typeof(TouchBehavior), 1.0);

	/// <summary>
	/// Backing BindableProperty for the <see cref="DefaultBackgroundColor"/> property.
	/// </summary>
	public static readonly BindableProperty DefaultBackgroundColorProperty = BindableProperty.Create(nameof(DefaultBackgroundColor), typeof(Color), typeof(TouchBehavior),
		propertyChanged: (bindable, _, _) => ((TouchBehavior)bindable).UpdateVisualState());

	/// <summary>
	/// Backing BindableProperty for the <see cref="HoveredBackgroundColor"/> property.
	/// </summary>
	public static readonly BindableProperty HoveredBackgroundColorProperty = BindableProperty.Create(nameof(HoveredBackgroundColor), typeof(Color), typeof(TouchBehavior));

	/// <summary>
	/// Backing BindableProperty for the <see cref="PressedBackgroundColor"/> property.
	/// </summary>
	public static readonly BindableProperty PressedBackgroundColorProperty = BindableProperty.Create(nameof(PressedBackgroundColor), typeof(Color), typeof(TouchBehavior));

	/// <summary>
	/// Backing BindableProperty for the <see cref="ShouldMakeChildrenInputTransparent"/> property.
	/// </summary>
	public static readonly BindableProperty ShouldMakeChildrenInputTransparentProperty = BindableProperty.Create(nameof(ShouldMakeChildrenInputTransparent), typeof(bool), typeof(TouchBehavior), false,
		propertyChanged: (bindable, _, _) => ((TouchBehavior)bindable).UpdateChildrenInputTransparency());

	VisualElement? view;
	bool isPressed;
	bool isHovered;
	bool isLongPressHandled;

	/// <summary>
	/// The command a tap runs.
	/// </summary>
	public ICommand? Command
	{
		get => (ICommand?)GetValue(CommandProperty);
		set => SetValue(CommandProperty, value);
	}

	/// <summary>
	/// The parameter of both commands.
	/// </summary>
	public object? CommandParameter
	{
		get => GetValue(CommandParameterProperty);
		set => SetValue(CommandParameterProperty, value);
	}

	/// <summary>
	/// The command a long press runs.
	/// </summary>
	public ICommand? LongPressCommand
	{
		get => (ICommand?)GetValue(LongPressCommandProperty);
		set => SetValue(LongPressCommandProperty, value);
	}

	/// <summary>
	/// The view's scale while pressed.
	/// </summary>
	public double PressedScale
	{
		get => (double)GetValue(PressedScaleProperty);
		set => SetValue(PressedScaleProperty, value);
	}

	/// <summary>
	/// The view's opacity while pressed.
	/// </summary>
	public double PressedOpacity
	{
		get => (double)GetValue(PressedOpacityProperty);
		set => SetValue(PressedOpacityProperty, value);
	}

	/// <summary>
	/// The view's background color while neither pressed nor hovered.
	/// </summary>
	public Color? DefaultBackgroundColor
	{
		get => (Color?)GetValue(DefaultBackgroundColorProperty);
		set => SetValue(DefaultBackgroundColorProperty, value);
	}

	/// <summary>
	/// The view's background color while hovered.
	/// </summary>
	public Color? HoveredBackgroundColor
	{
		get => (Color?)GetValue(HoveredBackgroundColorProperty);
		set => SetValue(HoveredBackgroundColorProperty, value);
	}

	/// <summary>
	/// The view's background color while pressed.
	/// </summary>
	public Color? PressedBackgroundColor
	{
		get => (Color?)GetValue(PressedBackgroundColorProperty);
		set => SetValue(PressedBackgroundColorProperty, value);
	}

	/// <summary>
	/// Whether the view's children let touches through to the view.
	/// </summary>
	public bool ShouldMakeChildrenInputTransparent
	{
		get => (bool)GetValue(ShouldMakeChildrenInputTransparentProperty);
		set => SetValue(ShouldMakeChildrenInputTransparentProperty, value);
	}

	/// <summary>
	/// A touch of the view: pressing shows the pressed state; releasing shows the default state and, unless a long press was handled, runs <see cref="Command"/>.
	/// </summary>
	public void HandleTouch(TouchStatus status)
	{
		if (view is not { IsEnabled: true })
		{
			return;
		}

		if (status is TouchStatus.Started)
		{
			isPressed = true;
			isLongPressHandled = false;
		}
		else if (isPressed)
		{
			isPressed = false;
			if (status is TouchStatus.Completed && !isLongPressHandled)
			{
				Execute(Command);
			}
		}

		UpdateVisualState();
	}

	/// <summary>
	/// The view is held pressed: runs <see cref="LongPressCommand"/>, if there is one, in place of <see cref="Command"/>.
	/// </summary>
	public void HandleLongPress()
	{
		if (isPressed && LongPressCommand is not null)
		{
			isLongPressHandled = true;
			Execute(LongPressCommand);
		}
	}

	/// <summary>
	/// The pointer came over the view or left it.
	/// </summary>
	public void HandleHover(HoverStatus status)
	{
		isHovered = status is HoverStatus.Entered;
		UpdateVisualState();
	}

	/// <inheritdoc/>
	protected override void OnAttachedTo(VisualElement bindable)
	{
		base.OnAttachedTo(bindable);
		view = bindable;
		bindable.ChildAdded += HandleChildAdded;
		UpdateVisualState();
		UpdateChildrenInputTransparency();
	}

	/// <inheritdoc/>
	protected override void OnDetachingFrom(VisualElement bindable)
	{
		bindable.ChildAdded -= HandleChildAdded;
		view = null;
		base.OnDetachingFrom(bindable);
	}

	void Execute(ICommand? command)
	{
		if (command?.CanExecute(CommandParameter) is true)
		{
			command.Execute(CommandParameter);
		}
	}

	// Animations need a platform, so each state's values are set at once.
	void UpdateVisualState()
	{
		if (view is null)
		{
			return;
		}

		view.Scale = isPressed ? PressedScale : 1;
		view.Opacity = isPressed ? PressedOpacity : 1;
		var backgroundColor = (isPressed ? PressedBackgroundColor : null) ?? (isHovered ? HoveredBackgroundColor : null) ?? DefaultBackgroundColor;
		if (backgroundColor is not null)
		{
			view.BackgroundColor = backgroundColor;
		}
	}

	void UpdateChildrenInputTransparency()
	{
		foreach (var child in (view as IVisualTreeElement)?.GetVisualChildren().OfType<VisualElement>() ?? [])
		{
			child.InputTransparent = ShouldMakeChildrenInputTransparent;
		}
	}

	void HandleChildAdded(object? sender, ElementEventArgs e)
	{
		if (ShouldMakeChildrenInputTransparent && e.Element is VisualElement child)
		{
			child.InputTransparent = true;
		}
	}
}
