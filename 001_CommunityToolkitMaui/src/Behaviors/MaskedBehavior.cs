using System.Text;

namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// Keeps an input view's text in the shape of <see cref="Mask"/>: each <see cref="UnmaskedCharacter"/> of the mask takes a typed
/// character, the mask's other characters are put in between, and what goes past the mask is dropped.
/// </summary>
public class MaskedBehavior : Behavior<InputView>
{
	/// <summary>
	/// Backing BindableProperty for the <see cref="Mask"/> property.
	/// </summary>
	public static readonly BindableProperty MaskProperty = BindableProperty.Create(nameof(Mask), typeof(string), typeof(MaskedBehavior));

	/// <summary>
	/// Backing BindableProperty for the <see cref="UnmaskedCharacter"/> property.
	/// </summary>
	public static readonly BindableProperty UnmaskedCharacterProperty = BindableProperty.Create(nameof(UnmaskedCharacter), typeof(char), typeof(MaskedBehavior), 'X');

	/// <summary>
	/// The mask, e.g. <c>XX-XX-XX</c>.
	/// </summary>
	public string? Mask
	{
		get => (string?)GetValue(MaskProperty);
		set => SetValue(MaskProperty, value);
	}

	/// <summary>
	/// The character of the mask that stands for a typed character.
	/// </summary>
	public char UnmaskedCharacter
	{
		get => (char)GetValue(UnmaskedCharacterProperty);
		set => SetValue(UnmaskedCharacterProperty, value);
	}

	/// <summary>
	/// The text in the shape of the mask. A mask character goes in only where a typed character follows it, so deleting works.
	/// </summary>
	string? ApplyMask(string? text)
	{
		if (string.IsNullOrEmpty(Mask) || string.IsNullOrEmpty(text))
		{
			return text;
		}

		var typed = new Queue<char>(text.Where(character => character == UnmaskedCharacter || !Mask.Contains(character)));
		var masked = new StringBuilder();
		foreach (var maskCharacter in Mask)
		{
			if (typed.Count is 0)
			{
				break;
			}

			masked.Append(maskCharacter == UnmaskedCharacter ? typed.Dequeue() : maskCharacter);
		}

		return masked.ToString();
	}

	/// <inheritdoc/>
	protected override void OnAttachedTo(InputView bindable)
	{
		base.OnAttachedTo(bindable);
		bindable.TextChanged += HandleTextChanged;
	}

	/// <inheritdoc/>
	protected override void OnDetachingFrom(InputView bindable)
	{
		bindable.TextChanged -= HandleTextChanged;
		base.OnDetachingFrom(bindable);
	}

	void HandleTextChanged(object? sender, TextChangedEventArgs e)
	{
		var view = (InputView)sender!;
		var masked = ApplyMask(e.NewTextValue);
		if (masked != e.NewTextValue)
		{
			view.Text = masked;
		}
	}
}
