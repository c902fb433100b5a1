using System.Runtime.CompilerServices;
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Extensions;

/// <summary>
/// Used by <see cref="ICommunityToolkitValueConverter"/> to handle conversion of Values and Types
/// </summary>
public abstract partial class ValueConverterExtension : BindableObject, IMarkupExtension<ICommunityToolkitValueConverter>
{
	/// <summary>
	/// Validates the target type.
	/// </summary>
	/// <typeparam name="TTarget">The type of the target.</typeparam>
	/// <param name="targetType">Type of the target.</param>
	/// <param name="isNullable">if set to <c>true</c> [is nullable].</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private protected static void ValidateTargetType<TTarget>(Type targetType, bool isNullable)
	{
		// An object TTarget accepts any target type; otherwise the target type must accept a TTarget, and a
		// nullable target such as bool? for TTarget bool is accepted only when isNullable is set.
		if (typeof(TTarget) != typeof(object) && (!targetType.IsAssignableFrom(typeof(TTarget))
			|| (!isNullable && Nullable.GetUnderlyingType(targetType) is not null)))
		{
			throw new ArgumentException($"Type '{targetType}' is not compatible. '{typeof(TTarget).Name}' is expected.");
		}
	}

	/// <summary>
	/// The non-generic interface call forwards to the typed ProvideValue.
	/// </summary>
	object? IMarkupExtension.ProvideValue(IServiceProvider? serviceProvider) => ProvideValue(serviceProvider);
}
