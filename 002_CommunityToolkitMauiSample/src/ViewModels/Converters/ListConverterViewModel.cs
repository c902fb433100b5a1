using System.Collections.ObjectModel;

namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of a page that converts a list which the user can clear.
/// </summary>
public abstract class ListConverterViewModel : BaseViewModel
{
	/// <summary>
	/// Creates the view model with a list of items.
	/// </summary>
	protected ListConverterViewModel()
	{
		ClearCollectionCommand = new Command(() =>
		{
			StringItemSource.Clear();
			// Bindings to the list itself read it again only when it is announced as changed.
			OnPropertyChanged(nameof(StringItemSource));
		});
	}

	/// <summary>
	/// The list.
	/// </summary>
	public ObservableCollection<string> StringItemSource { get; } = ["Dummy Item 0", "Dummy Item 1", "Dummy Item 2", "Dummy Item 3", "Dummy Item 4", "Dummy Item 5"];

	/// <summary>
	/// Empties the list.
	/// </summary>
	public Command ClearCollectionCommand { get; }
}
