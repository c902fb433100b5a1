using CommunityToolkit.Maui.Converters;

namespace CommunityToolkit.Maui.Extensions;

public abstract partial class ValueConverterExtension
{
	/// <summary>
	/// Returns the converter itself, so that it can be written inline as a markup extension.
	/// </summary>
	/// <param name="serviceProvider">The XAML service provider; not used.</param>
	/// <returns>This converter.</returns>
	public ICommunityToolkitValueConverter ProvideValue(IServiceProvider? serviceProvider) => (ICommunityToolkitValueConverter)this;
}
