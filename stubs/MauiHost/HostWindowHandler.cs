// Stand-in for the platform's window handler: it carries the MauiContext over the app's services, and draws nothing.
using Microsoft.Maui.Handlers;

namespace MauiHost;

/// <summary>
/// The window's handler. Shell finds the app's services through it when it builds a page for a route.
/// </summary>
public sealed class HostWindowHandler() : ElementHandler<IWindow, object>(new PropertyMapper<IWindow, HostWindowHandler>())
{
	protected override object CreatePlatformElement() => new();
}
