using CommunityToolkit.Maui.Extensions;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Abstract Class for defining <see cref="IValueConverter"/> type
/// </summary>
/// <typeparam name="TFrom">The type to convert from.</typeparam>
/// <typeparam name="TTo">The type to convert to.</typeparam>
public abstract class BaseConverter<TFrom, TTo> : ValueConverterExtension, ICommunityToolkitValueConverter
{
	/// <summary>
	/// Private protected limits subclasses to derived types within this assembly.
	/// </summary>
	private protected BaseConverter()
	{
	}
}
