/*
 * Checks the markup text-alignment helpers for both reading directions. The aliases are needed
 * because the LeftToRight and RightToLeft namespaces declare classes with the same names. In
 * left-to-right, TextLeft gives Start and TextRight gives End; in right-to-left the two are
 * swapped. A helper given a null view must throw ArgumentNullException.
 */
using LeftToRight = CommunityToolkit.Maui.Markup.LeftToRight;
using RightToLeft = CommunityToolkit.Maui.Markup.RightToLeft;

namespace CommunityToolkit.Maui.Tests.Sample;

public class MarkupTests
{
	[Fact]
	public void LeftToRightHelpersAlignLeftAtStartAndRightAtEnd()
	{
		// Each helper returns the view it was given, so the alignment can be read straight off the
		// call's result.
		Assert.Equal(TextAlignment.Start, LeftToRight.TextAlignmentExtensions_Label.TextLeft(new Label()).HorizontalTextAlignment);
		Assert.Equal(TextAlignment.End, LeftToRight.TextAlignmentExtensions_Label.TextRight(new Label()).HorizontalTextAlignment);
		Assert.Equal(TextAlignment.Start, LeftToRight.TextAlignmentExtensions_Entry.TextLeft(new Entry()).HorizontalTextAlignment);
		Assert.Equal(TextAlignment.End, LeftToRight.TextAlignmentExtensions_Editor.TextRight(new Editor()).HorizontalTextAlignment);
		Assert.Equal(TextAlignment.End, LeftToRight.TextAlignmentExtensions_Picker.TextRight(new Picker()).HorizontalTextAlignment);
		Assert.Equal(TextAlignment.Start, LeftToRight.TextAlignmentExtensions_SearchBar.TextLeft(new SearchBar()).HorizontalTextAlignment);
#pragma warning disable CS0618 // EntryCell is obsolete, and still has its helpers
		Assert.Equal(TextAlignment.End, LeftToRight.TextAlignmentExtensions_EntryCell.TextRight(new EntryCell()).HorizontalTextAlignment);
#pragma warning restore CS0618
	}

	[Fact]
	public void RightToLeftHelpersAlignLeftAtEndAndRightAtStart()
	{
		Assert.Equal(TextAlignment.End, RightToLeft.TextAlignmentExtensions_Picker.TextLeft(new Picker()).HorizontalTextAlignment);
		Assert.Equal(TextAlignment.Start, RightToLeft.TextAlignmentExtensions_Picker.TextRight(new Picker()).HorizontalTextAlignment);
		Assert.Equal(TextAlignment.End, RightToLeft.TextAlignmentExtensions_SearchBar.TextLeft(new SearchBar()).HorizontalTextAlignment);
		Assert.Equal(TextAlignment.Start, RightToLeft.TextAlignmentExtensions_SearchBar.TextRight(new SearchBar()).HorizontalTextAlignment);
	}

	[Fact]
	public void HelpersRefuseNull()
	{
		// The type argument is written out because a bare null gives the compiler nothing to infer
		// the view type from.
		Assert.Throws<ArgumentNullException>(() => LeftToRight.TextAlignmentExtensions_Label.TextLeft<Label>(null!));
		Assert.Throws<ArgumentNullException>(() => RightToLeft.TextAlignmentExtensions_Picker.TextRight<Picker>(null!));
	}
}
