using System.Text.RegularExpressions;

namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// Valid when the text, tidied as <see cref="DecorationFlags"/> say, matches <see cref="RegexPattern"/>. No text is not valid unless taken as empty.
/// </summary>
public class TextValidationBehavior : ValidationBehavior
{
	/// <summary>
	/// Backing BindableProperty for the <see cref="RegexPattern"/> property.
	/// </summary>
	public static readonly BindableProperty RegexPatternProperty = BindableProperty.Create(nameof(RegexPattern), typeof(string), typeof(TextValidationBehavior));

	/// <summary>
	/// Backing BindableProperty for the <see cref="DecorationFlags"/> property.
	/// </summary>
	public static readonly BindableProperty DecorationFlagsProperty = BindableProperty.Create(nameof(DecorationFlags), typeof(TextDecorationFlags), typeof(TextValidationBehavior), TextDecorationFlags.None);

	/// <summary>
	/// The pattern the text must match; without one any text is valid.
	/// </summary>
	public string? RegexPattern
	{
		get => (string?)GetValue(RegexPatternProperty);
		set => SetValue(RegexPatternProperty, value);
	}

	/// <summary>
	/// How the text is tidied first.
	/// </summary>
	public TextDecorationFlags DecorationFlags
	{
		get => (TextDecorationFlags)GetValue(DecorationFlagsProperty);
		set => SetValue(DecorationFlagsProperty, value);
	}

	/// <inheritdoc/>
	protected override bool Validate(string? text)
	{
		if (text is null && DecorationFlags.HasFlag(TextDecorationFlags.NullToEmpty))
		{
			text = string.Empty;
		}

		if (text is null)
		{
			return false;
		}

		if (DecorationFlags.HasFlag(TextDecorationFlags.TrimStart))
		{
			text = text.TrimStart();
		}

		if (DecorationFlags.HasFlag(TextDecorationFlags.TrimEnd))
		{
			text = text.TrimEnd();
		}

		return string.IsNullOrEmpty(RegexPattern) || Regex.IsMatch(text, RegexPattern);
	}
}
