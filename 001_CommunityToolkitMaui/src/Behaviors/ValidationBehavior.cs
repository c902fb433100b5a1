namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// Validates an input view's text as <see cref="Flags"/> say, and gives the view <see cref="ValidStyle"/> or <see cref="InvalidStyle"/>.
/// </summary>
public abstract class ValidationBehavior : Behavior<InputView>
{
	/// <summary>
	/// Backing BindableProperty for the <see cref="Flags"/> property.
	/// </summary>
	public static readonly BindableProperty FlagsProperty = BindableProperty.Create(nameof(Flags), typeof(ValidationFlags), typeof(ValidationBehavior), ValidationFlags.ValidateOnValueChanged);

	/// <summary>
	/// Backing BindableProperty for the <see cref="ValidStyle"/> property.
	/// </summary>
	public static readonly BindableProperty ValidStyleProperty = BindableProperty.Create(nameof(ValidStyle), typeof(Style), typeof(ValidationBehavior));

	/// <summary>
	/// Backing BindableProperty for the <see cref="InvalidStyle"/> property.
	/// </summary>
	public static readonly BindableProperty InvalidStyleProperty = BindableProperty.Create(nameof(InvalidStyle), typeof(Style), typeof(ValidationBehavior));

	InputView? view;

	/// <summary>
	/// When the text is validated.
	/// </summary>
	public ValidationFlags Flags
	{
		get => (ValidationFlags)GetValue(FlagsProperty);
		set => SetValue(FlagsProperty, value);
	}

	/// <summary>
	/// The view's style while its text is valid.
	/// </summary>
	public Style? ValidStyle
	{
		get => (Style?)GetValue(ValidStyleProperty);
		set => SetValue(ValidStyleProperty, value);
	}

	/// <summary>
	/// The view's style while its text is not valid.
	/// </summary>
	public Style? InvalidStyle
	{
		get => (Style?)GetValue(InvalidStyleProperty);
		set => SetValue(InvalidStyleProperty, value);
	}

	/// <summary>
	/// Whether the text was valid when last validated.
	/// </summary>
	public bool IsValid { get; private set; } = true;

	/// <summary>
	/// Validates the view's text now and styles the view.
	/// </summary>
	public void ForceValidate()
	{
		if (view is null)
		{
			return;
		}

		IsValid = Validate(view.Text);
		view.Style = IsValid ? ValidStyle : InvalidStyle;
	}

	/// <summary>
	/// Whether the text is valid.
	/// </summary>
	protected abstract bool Validate(string? text);

	/// <inheritdoc/>
	protected override void OnAttachedTo(InputView bindable)
	{
		base.OnAttachedTo(bindable);
		view = bindable;
		bindable.TextChanged += HandleTextChanged;
		if (Flags.HasFlag(ValidationFlags.ValidateOnAttaching))
		{
			ForceValidate();
		}
	}

	/// <inheritdoc/>
	protected override void OnDetachingFrom(InputView bindable)
	{
		bindable.TextChanged -= HandleTextChanged;
		view = null;
		base.OnDetachingFrom(bindable);
	}

	void HandleTextChanged(object? sender, TextChangedEventArgs e)
	{
		if (Flags.HasFlag(ValidationFlags.ValidateOnValueChanged))
		{
			ForceValidate();
		}
	}
}
