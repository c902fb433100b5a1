using System.Globalization;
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

	/// <summary>
	/// Converts a value of <typeparamref name="TFrom"/> to <typeparamref name="TTo"/>.
	/// </summary>
	/// <param name="value">The value to convert.</param>
	/// <param name="parameter">The binding's converter parameter.</param>
	/// <param name="culture">The culture to use.</param>
	/// <returns>The converted value.</returns>
	public abstract TTo ConvertFrom(TFrom value, object? parameter, CultureInfo? culture);

	/// <summary>
	/// Converts a value of <typeparamref name="TTo"/> back to <typeparamref name="TFrom"/>. A converter that only converts one way throws.
	/// </summary>
	/// <param name="value">The value to convert back.</param>
	/// <param name="parameter">The binding's converter parameter.</param>
	/// <param name="culture">The culture to use.</param>
	/// <returns>The converted value.</returns>
	public virtual TFrom ConvertBackTo(TTo value, object? parameter, CultureInfo? culture) =>
		throw new NotSupportedException($"{GetType().Name} does not convert back.");

	object? IValueConverter.Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
		ConvertFrom(CastValue<TFrom>(value), parameter, culture);

	object? IValueConverter.ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
	{
		// Converting back sets the binding's source, whose type must be TFrom.
		ValidateTargetType<TFrom>(targetType, false);
		return ConvertBackTo(CastValue<TTo>(value), parameter, culture);
	}

	static T CastValue<T>(object? value) => value switch
	{
		T typedValue => typedValue,
		null when default(T) is null => default!,
		_ => throw new ArgumentException($"Value needs to be of type {typeof(T)}", nameof(value))
	};
}
