using CommunityToolkit.Maui.Sample.Models;

namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The converters gallery.
/// </summary>
public sealed class ConvertersGalleryViewModel() : BaseGalleryViewModel(
[
	SectionModel.Create<InvertedBoolConverterViewModel>(nameof(Maui.Converters.InvertedBoolConverter), "A converter that allows users to convert a bool value binding to its inverted value."),
]);
