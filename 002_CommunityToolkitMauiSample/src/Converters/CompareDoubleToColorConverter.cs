using CommunityToolkit.Maui.Converters;

namespace CommunityToolkit.Maui.Sample.Converters;

/// <summary>
/// Compares a <see cref="double"/> and gives a <see cref="Color"/> for each result.
/// </summary>
public sealed class CompareDoubleToColorConverter : CompareConverter<double, Color>
{
}
