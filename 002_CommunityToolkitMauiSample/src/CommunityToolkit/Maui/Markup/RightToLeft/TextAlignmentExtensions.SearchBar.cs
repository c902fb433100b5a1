namespace CommunityToolkit.Maui.Markup.RightToLeft;

/// <summary>
/// Right-to-left counterparts of the left-to-right helpers, so Start and End are swapped relative
/// to them.
/// </summary>
static class TextAlignmentExtensions_SearchBar
{
	/// <summary>
	/// Sets the horizontal text alignment to be at the left margin.
	/// </summary>
	/// <typeparam name="TAssignable"></typeparam>
	/// <param name="textAlignmentControl"><typeparamref name="TAssignable"/></param>
	/// <returns><typeparamref name="TAssignable"/></returns>
	public static TAssignable TextLeft<TAssignable>(this TAssignable textAlignmentControl) where TAssignable : Microsoft.Maui.Controls.SearchBar
	{
		ArgumentNullException.ThrowIfNull(textAlignmentControl);
		if (textAlignmentControl is not Microsoft.Maui.ITextAlignment)
		{
			throw new ArgumentException($"Element must implement ITextAlignment", nameof(textAlignmentControl));
		}
		// With right-to-left flow, End is the left margin.
		textAlignmentControl.HorizontalTextAlignment = Microsoft.Maui.TextAlignment.End;
		return textAlignmentControl;
	}

	/// <summary>
	/// Sets the horizontal text alignment to be at the right margin.
	/// </summary>
	/// <typeparam name="TAssignable"></typeparam>
	/// <param name="textAlignmentControl"><typeparamref name="TAssignable"/></param>
	/// <returns><typeparamref name="TAssignable"/></returns>
	public static TAssignable TextRight<TAssignable>(this TAssignable textAlignmentControl) where TAssignable : Microsoft.Maui.Controls.SearchBar
	{
		ArgumentNullException.ThrowIfNull(textAlignmentControl);
		if (textAlignmentControl is not Microsoft.Maui.ITextAlignment)
		{
			throw new ArgumentException($"Element must implement ITextAlignment", nameof(textAlignmentControl));
		}
		// With right-to-left flow, Start is the right margin. The same control is returned for
		// chaining.
		textAlignmentControl.HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Start;
		return textAlignmentControl;
	}
}
