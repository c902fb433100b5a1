namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// An <see cref="IValueConverter"/> of the toolkit, usable as a XAML markup extension.
/// </summary>
public interface ICommunityToolkitValueConverter : IValueConverter
{
}
