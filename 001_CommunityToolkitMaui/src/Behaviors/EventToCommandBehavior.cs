using System.Globalization;
using System.Reflection;
using System.Windows.Input;

namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// Runs <see cref="Command"/> whenever the view raises the event named <see cref="EventName"/>. The command's parameter is
/// <see cref="CommandParameter"/>, or else the event args as <see cref="EventArgsConverter"/> converts them.
/// </summary>
public class EventToCommandBehavior : Behavior<VisualElement>
{
	/// <summary>
	/// Backing BindableProperty for the <see cref="EventName"/> property.
	/// </summary>
	public static readonly BindableProperty EventNameProperty = BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior),
		propertyChanged: (bindable, _, _) => ((EventToCommandBehavior)bindable).RegisterEvent());

	/// <summary>
	/// Backing BindableProperty for the <see cref="Command"/> property.
	/// </summary>
	public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

	/// <summary>
	/// Backing BindableProperty for the <see cref="CommandParameter"/> property.
	/// </summary>
	public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

	/// <summary>
	/// Backing BindableProperty for the <see cref="EventArgsConverter"/> property.
	/// </summary>
	public static readonly BindableProperty EventArgsConverterProperty = BindableProperty.Create(nameof(EventArgsConverter), typeof(IValueConverter), typeof(EventToCommandBehavior));

	static readonly MethodInfo handleEventMethod = typeof(EventToCommandBehavior).GetMethod(nameof(HandleEvent), BindingFlags.Instance | BindingFlags.NonPublic)!;

	VisualElement? view;
	EventInfo? eventInfo;
	Delegate? eventHandler;

	/// <summary>
	/// The name of the view's event that runs the command.
	/// </summary>
	public string? EventName
	{
		get => (string?)GetValue(EventNameProperty);
		set => SetValue(EventNameProperty, value);
	}

	/// <summary>
	/// The command to run.
	/// </summary>
	public ICommand? Command
	{
		get => (ICommand?)GetValue(CommandProperty);
		set => SetValue(CommandProperty, value);
	}

	/// <summary>
	/// The command's parameter; when null, the converted event args are.
	/// </summary>
	public object? CommandParameter
	{
		get => GetValue(CommandParameterProperty);
		set => SetValue(CommandParameterProperty, value);
	}

	/// <summary>
	/// Converts the event args to the command's parameter.
	/// </summary>
	public IValueConverter? EventArgsConverter
	{
		get => (IValueConverter?)GetValue(EventArgsConverterProperty);
		set => SetValue(EventArgsConverterProperty, value);
	}

	/// <inheritdoc/>
	protected override void OnAttachedTo(VisualElement bindable)
	{
		base.OnAttachedTo(bindable);
		view = bindable;
		RegisterEvent();
	}

	/// <inheritdoc/>
	protected override void OnDetachingFrom(VisualElement bindable)
	{
		UnregisterEvent();
		view = null;
		base.OnDetachingFrom(bindable);
	}

	/// <summary>
	/// The command's parameter when <see cref="CommandParameter"/> is null.
	/// </summary>
	/// <param name="eventArgs">The event's args.</param>
	protected virtual object? GetEventArgsParameter(object? eventArgs) =>
		EventArgsConverter?.Convert(eventArgs, typeof(object), null, CultureInfo.InvariantCulture);

	void RegisterEvent()
	{
		UnregisterEvent();
		if (view is null || string.IsNullOrWhiteSpace(EventName))
		{
			return;
		}

		eventInfo = view.GetType().GetRuntimeEvent(EventName)
			?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: a {view.GetType().Name} has no event '{EventName}'.", nameof(EventName));
		eventHandler = handleEventMethod.CreateDelegate(eventInfo.EventHandlerType!, this);
		eventInfo.AddEventHandler(view, eventHandler);
	}

	void UnregisterEvent()
	{
		if (view is not null && eventInfo is not null && eventHandler is not null)
		{
			eventInfo.RemoveEventHandler(view, eventHandler);
		}

		eventInfo = null;
		eventHandler = null;
	}

	void HandleEvent(object? sender, object? eventArgs)
	{
		var parameter = CommandParameter ?? GetEventArgsParameter(eventArgs);
		if (Command?.CanExecute(parameter) is true)
		{
			Command.Execute(parameter);
		}
	}
}

/// <summary>
/// An <see cref="EventToCommandBehavior"/> that hands the command the event args as <typeparamref name="TType"/>.
/// </summary>
/// <typeparam name="TType">The type of the event args, or of what <see cref="EventToCommandBehavior.EventArgsConverter"/> makes of them.</typeparam>
public class EventToCommandBehavior<TType> : EventToCommandBehavior
{
	/// <inheritdoc/>
	protected override object? GetEventArgsParameter(object? eventArgs) =>
		(EventArgsConverter is null ? eventArgs : base.GetEventArgsParameter(eventArgs)) is TType parameter ? parameter : default;
}
