namespace CommunityToolkit.Maui.Tests;

/// <summary>
/// Starts the app in the host and opens a page by its route, as a user would.
/// </summary>
static class PageHost
{
	public static AppHost Open(string route)
	{
		var host = new AppHost();
		host.Execute("go " + route);
		Assert.Equal(route, host.CurrentPage.GetType().Name);
		return host;
	}

	public static string Text(this AppHost host, string reference) => host.Find<Label>(reference).Text;
}
