using CommunityToolkit.Maui.Sample.Models;

namespace CommunityToolkit.Maui.Sample.ViewModels;

/// <summary>
/// The view model of a gallery: its sections.
/// </summary>
public abstract class BaseGalleryViewModel : BaseViewModel
{
	/// <summary>
	/// Creates the gallery with its sections.
	/// </summary>
	protected BaseGalleryViewModel(IEnumerable<SectionModel> items) => Items = [.. items];

	/// <summary>
	/// The gallery's sections.
	/// </summary>
	public IReadOnlyList<SectionModel> Items { get; }
}
