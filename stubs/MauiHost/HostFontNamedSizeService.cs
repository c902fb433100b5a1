// Stand-in for the platform's named font sizes ("Small", "Large", ...), which XAML turns into numbers through it.
using Microsoft.Maui.Controls.Internals;

namespace MauiHost;

/// <summary>
/// The platform's font size for each named size.
/// </summary>
public sealed class HostFontNamedSizeService : IFontNamedSizeService
{
	public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
	{
		NamedSize.Micro => 10,
		NamedSize.Small or NamedSize.Caption => 12,
		NamedSize.Medium or NamedSize.Body or NamedSize.Subtitle => 16,
		NamedSize.Large => 22,
		NamedSize.Title => 24,
		_ => 14
	};
}
