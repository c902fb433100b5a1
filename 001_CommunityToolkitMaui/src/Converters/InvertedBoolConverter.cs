using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Inverts a <see cref="bool"/>
/// </summary>
[AcceptEmptyServiceProvider]
public sealed class InvertedBoolConverter : BaseConverter<bool, bool>
{
}
