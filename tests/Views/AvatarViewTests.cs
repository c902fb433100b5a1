/*
 * Checks AvatarView both on the borders sample page and as a bare control. The tests cover stroke
 * thickness and brush, the text or image content, and whether a directly set Stroke outlasts later
 * border changes.
 */
using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Tests.Views;

public class AvatarViewTests
{
	[Fact]
	public void BordersPageShowsEachBorderAndKeepsTheGradient()
	{
		using var host = PageHost.Open("AvatarViewBordersPage");
		var avatars = Enumerable.Range(0, 4).Select(index => host.Find<AvatarView>($"AvatarView#{index}")).ToList();
		// The four thicknesses are in page order; the third avatar has a solid green stroke and
		// the fourth a gradient.
		Assert.Equal([0.0, 1.0, 5.0, 3.0], avatars.Select(avatar => avatar.StrokeThickness));
		Assert.Equal(Colors.Green, Assert.IsType<SolidColorBrush>(avatars[2].Stroke).Color);
		Assert.IsType<LinearGradientBrush>(avatars[3].Stroke);
		Assert.All(avatars, avatar => Assert.Equal("ZS", Assert.IsType<Label>(avatar.Content).Text));
		Assert.Equal((64.0, 64.0), (avatars[0].WidthRequest, avatars[0].HeightRequest));
	}

	[Fact]
	public void ShowsTheImageWhileItHasOneAndTheTextOtherwise()
	{
		var avatar = new AvatarView { Text = "AB", ImageSource = "avatar_icon.png" };
		Assert.Equal("avatar_icon.png", ((FileImageSource)Assert.IsType<Image>(avatar.Content).Source).File);
		// Clearing the image must swap the content back to a Label that shows the text.
		avatar.ImageSource = null;
		Assert.Equal("AB", Assert.IsType<Label>(avatar.Content).Text);
	}

	[Fact]
	public void BorderPropertiesBecomeTheStrokeUnlessAStrokeIsSetDirectly()
	{
		var avatar = new AvatarView { BorderWidth = 5, BorderColor = Colors.Red };
		Assert.Equal((5.0, Colors.Red), (avatar.StrokeThickness, Assert.IsType<SolidColorBrush>(avatar.Stroke).Color));

		var gradient = new LinearGradientBrush();
		avatar.Stroke = gradient;
		// Once Stroke is set directly, a later BorderColor change must not replace that brush.
		avatar.BorderColor = Colors.Blue;
		Assert.Same(gradient, avatar.Stroke);
	}
}
