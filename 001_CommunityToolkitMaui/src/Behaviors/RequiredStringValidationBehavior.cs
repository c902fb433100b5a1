namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// Valid when the text is <see cref="RequiredString"/>, or, where <see cref="ExactMatch"/> is false, when it holds it.
/// </summary>
public class RequiredStringValidationBehavior : ValidationBehavior
{
	/// <summary>
	/// Backing BindableProperty for the <see cref="RequiredString"/> property.
	/// </summary>
	public static readonly BindableProperty RequiredStringProperty = BindableProperty.Create(nameof(RequiredString), typeof(string), typeof(RequiredStringValidationBehavior));

	/// <summary>
	/// Backing BindableProperty for the <see cref="ExactMatch"/> property.
	/// </summary>
	public static readonly BindableProperty ExactMatchProperty = BindableProperty.Create(nameof(ExactMatch), typeof(bool), typeof(RequiredStringValidationBehavior), true);

	/// <summary>
	/// The string required.
	/// </summary>
	public string? RequiredString
	{
		get => (string?)GetValue(RequiredStringProperty);
		set => SetValue(RequiredStringProperty, value);
	}

	/// <summary>
	/// Whether the text must be the required string, rather than hold it.
	/// </summary>
	public bool ExactMatch
	{
		get => (bool)GetValue(ExactMatchProperty);
		set => SetValue(ExactMatchProperty, value);
	}

	/// <inheritdoc/>
	protected override bool Validate(string? text) =>
		ExactMatch ? text == RequiredString : text is not null && text.Contains(RequiredString ?? string.Empty, StringComparison.Ordinal);
}
