namespace CommunityToolkit.Maui.Sample.Models;

/// <summary>
/// A gallery's entry for one page, found by its view model's type.
/// </summary>
/// <param name="ViewModelType">The type of the page's view model.</param>
/// <param name="Title">The entry's title.</param>
/// <param name="Description">What the page shows.</param>
public sealed record SectionModel(Type ViewModelType, string Title, string Description)
{
	/// <summary>
	/// Creates the entry of the page whose view model is <typeparamref name="TViewModel"/>.
	/// </summary>
	public static SectionModel Create<TViewModel>(string title, string description) where TViewModel : ViewModels.BaseViewModel =>
		new(typeof(TViewModel), title, description);
}
