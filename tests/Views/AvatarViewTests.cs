using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls.Shapes;

namespace CommunityToolkit.Maui.Tests.Views;

public class AvatarViewTests
{
	[Fact]
	public void BordersPageShowsEachBorderAndKeepsTheGradient()
	{
		using var host = PageHost.Open("AvatarViewBordersPage");
		var avatars = Enumerable.Range(0, 4).Select(index => host.Find<AvatarView>($"AvatarView#{index}")).ToList();
		Assert.Equal([0.0, 1.0, 5.0, 3.0], avatars.Select(avatar => avatar.StrokeThickness));
		Assert.Equal(Colors.Green, ((SolidColorBrush)avatars[2].Stroke).Color);
		Assert.IsType<LinearGradientBrush>(avatars[3].Stroke);
		Assert.All(avatars, avatar => Assert.Equal("ZS", Assert.IsType<Label>(avatar.Content).Text));
		Assert.Equal((64.0, 64.0), (avatars[0].WidthRequest, avatars[0].HeightRequest));
	}

	[Fact]
	public void ShowsTheImageWhileItHasOneAndTheTextOtherwise()
	{
		var avatar = new AvatarView { Text = "AB", ImageSource = "avatar_icon.png" };
		Assert.Equal("avatar_icon.png", ((FileImageSource)Assert.IsType<Image>(avatar.Content).Source).File);
		avatar.ImageSource = null;
		Assert.Equal("AB", Assert.IsType<Label>(avatar.Content).Text);
		avatar.Text = "CD";
		Assert.Equal("CD", ((Label)avatar.Content).Text);
	}

	[Fact]
	public void CornerRadiusShapesTheBorder()
	{
		var avatar = new AvatarView();
		Assert.Equal(new CornerRadius(24), ((RoundRectangle)avatar.StrokeShape).CornerRadius);
		avatar.CornerRadius = new CornerRadius(24, 24, 0, 0);
		Assert.Equal(new CornerRadius(24, 24, 0, 0), ((RoundRectangle)avatar.StrokeShape).CornerRadius);
	}

	[Fact]
	public void BorderPropertiesBecomeTheStrokeUnlessAStrokeIsSetDirectly()
	{
		var avatar = new AvatarView { BorderWidth = 5, BorderColor = Colors.Red };
		Assert.Equal((5.0, Colors.Red), (avatar.StrokeThickness, ((SolidColorBrush)avatar.Stroke).Color));

		var gradient = new LinearGradientBrush();
		avatar.Stroke = gradient;
		avatar.BorderColor = Colors.Blue;
		Assert.Same(gradient, avatar.Stroke);
	}
}
