using CommunityToolkit.Maui.Sample.Models;
using CommunityToolkit.Maui.Sample.ViewModels;

namespace CommunityToolkit.Maui.Sample.Pages;

/// <summary>
/// A gallery: lists its view model's sections, and selecting one opens that section's page.
/// </summary>
/// <typeparam name="TViewModel">The gallery's view model.</typeparam>
public abstract class BaseGalleryPage<TViewModel> : BasePage<TViewModel> where TViewModel : BaseGalleryViewModel
{
	/// <summary>
	/// Creates the gallery page.
	/// </summary>
	/// <param name="title">The gallery's title.</param>
	/// <param name="deviceInfo">The device, whose idiom sets how many sections share a row.</param>
	/// <param name="viewModel">The gallery's view model.</param>
	protected BaseGalleryPage(string title, IDeviceInfo deviceInfo, TViewModel viewModel) : base(viewModel)
	{
		Title = title;

		var collectionView = new CollectionView
		{
			SelectionMode = SelectionMode.Single,
			ItemsLayout = new GridItemsLayout(deviceInfo.Idiom == DeviceIdiom.Phone ? 1 : 2, ItemsLayoutOrientation.Vertical),
			ItemsSource = viewModel.Items,
			ItemTemplate = new DataTemplate(() =>
			{
				var title = new Label { FontAttributes = FontAttributes.Bold };
				title.SetBinding(Label.TextProperty, static (SectionModel section) => section.Title);
				var description = new Label();
				description.SetBinding(Label.TextProperty, static (SectionModel section) => section.Description);
				return new VerticalStackLayout { Padding = 8, Children = { title, description } };
			})
		};
		collectionView.SelectionChanged += HandleSelectionChanged;
		Content = collectionView;
	}

	static async void HandleSelectionChanged(object? sender, SelectionChangedEventArgs e)
	{
		if (sender is CollectionView collectionView && e.CurrentSelection.FirstOrDefault() is SectionModel section)
		{
			collectionView.SelectedItem = null;
			await Shell.Current.GoToAsync(AppShell.GetPageRoute(section.ViewModelType));
		}
	}
}
