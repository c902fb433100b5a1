namespace CommunityToolkit.Maui.Markup.RightToLeft;

/// <summary>
/// Right-to-left variants. Start is the right margin and End is the left, so each method's name and
/// value are swapped.
/// </summary>
static class TextAlignmentExtensions_Picker
{
	/// <summary>
	/// Sets the horizontal text alignment to be at the left margin.
	/// </summary>
	/// <typeparam name="TAssignable"></typeparam>
	/// <param name="textAlignmentControl"><typeparamref name="TAssignable"/></param>
	/// <returns><typeparamref name="TAssignable"/></returns>
	public static TAssignable TextLeft<TAssignable>(this TAssignable textAlignmentControl) where TAssignable : Microsoft.Maui.Controls.Picker
	{
		ArgumentNullException.ThrowIfNull(textAlignmentControl);
		if (textAlignmentControl is not Microsoft.Maui.ITextAlignment)
		{
			throw new ArgumentException($"Element must implement ITextAlignment", nameof(textAlignmentControl));
		}
		// When text flows right to left, End lies at the left margin.
		textAlignmentControl.HorizontalTextAlignment = Microsoft.Maui.TextAlignment.End;
		return textAlignmentControl;
	}

	/// <summary>
	/// Sets the horizontal text alignment to be at the right margin.
	/// </summary>
	/// <typeparam name="TAssignable"></typeparam>
	/// <param name="textAlignmentControl"><typeparamref name="TAssignable"/></param>
	/// <returns><typeparamref name="TAssignable"/></returns>
	public static TAssignable TextRight<TAssignable>(this TAssignable textAlignmentControl) where TAssignable : Microsoft.Maui.Controls.Picker
	{
		ArgumentNullException.ThrowIfNull(textAlignmentControl);
		if (textAlignmentControl is not Microsoft.Maui.ITextAlignment)
		{
			throw new ArgumentException($"Element must implement ITextAlignment", nameof(textAlignmentControl));
		}
		// When text flows right to left, Start lies at the right margin.
		textAlignmentControl.HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Start;
		return textAlignmentControl;
	}
}
