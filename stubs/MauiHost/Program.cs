// Stand-in for the MAUI platform: starts the sample and takes commands from standard input (type help).
using MauiHost;

using var host = new AppHost();
Console.Write(host.Execute("show"));
while (Console.ReadLine() is { } line && line.Trim() != "quit")
{
	Console.Write(host.Execute(line));
}
