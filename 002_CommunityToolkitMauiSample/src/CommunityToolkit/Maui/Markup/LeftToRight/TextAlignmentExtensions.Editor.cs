using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace CommunityToolkit.Maui.Markup.LeftToRight;

[ExcludeFromCodeCoverage]
[GeneratedCode("CommunityToolkit.Maui.Markup.SourceGenerators.TextAlignmentExtensionsGenerator", "1.0.0.0")]
static class TextAlignmentExtensions_Editor
{
	/// <summary>
	/// Sets the horizontal text alignment to be at the left margin.
	/// </summary>
	/// <typeparam name="TAssignable"></typeparam>
	/// <param name="textAlignmentControl"><typeparamref name="TAssignable"/></param>
	/// <returns><typeparamref name="TAssignable"/></returns>
	public static TAssignable TextLeft<TAssignable>(this TAssignable textAlignmentControl) where TAssignable : Microsoft.Maui.Controls.Editor
	{
		ArgumentNullException.ThrowIfNull(textAlignmentControl);
		if (textAlignmentControl is not Microsoft.Maui.ITextAlignment)
		{
			throw new ArgumentException($"Element must implement ITextAlignment", nameof(textAlignmentControl));
		}
		textAlignmentControl.HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Start;
		return textAlignmentControl;
	}

	/// <summary>
	/// Sets the horizontal text alignment to be at the right margin.
	/// </summary>
	/// <typeparam name="TAssignable"></typeparam>
	/// <param name="textAlignmentControl"><typeparamref name="TAssignable"/></param>
	/// <returns><typeparamref name="TAssignable"/></returns>
	public static TAssignable TextRight<TAssignable>(this TAssignable textAlignmentControl) where TAssignable : Microsoft.Maui.Controls.Editor
	{
		ArgumentNullException.ThrowIfNull(textAlignmentControl);
		if (textAlignmentControl is not Microsoft.Maui.ITextAlignment)
		{
			throw new ArgumentException($"Element must implement ITextAlignment", nameof(textAlignmentControl));
		}
		textAlignmentControl.HorizontalTextAlignment = Microsoft.Maui.TextAlignment.End;
		return textAlignmentControl;
	}
}
