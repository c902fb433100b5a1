/*
 * Keeps the injected AppShell and makes it the root page of each window that CreateWindow builds.
 */
using CommunityToolkit.Maui.Sample.Views.Popups;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Sample;

public partial class App : Application
{
	readonly AppShell appShell;
	public App(AppShell appShell)
	{
		InitializeComponent();
		this.appShell = appShell;
	}

	protected override Window CreateWindow(IActivationState? activationState)
	{
		// Each call reuses the same shell instance rather than building a new one.
		return new Window(appShell);
	}
}
