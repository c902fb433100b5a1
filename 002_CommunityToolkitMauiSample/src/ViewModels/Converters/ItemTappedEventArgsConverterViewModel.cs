using System.Diagnostics;

namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the ItemTappedEventArgsConverter page.
/// </summary>
public sealed class ItemTappedEventArgsConverterViewModel : BaseViewModel
{
	object? itemSelected;

	/// <summary>
	/// Creates the view model.
	/// </summary>
	public ItemTappedEventArgsConverterViewModel()
	{
		ItemTappedCommand = new Command<object?>(item => Trace.WriteLine($"{item} has been tapped"));
	}

	/// <summary>
	/// The list's items.
	/// </summary>
	public IReadOnlyList<string> Items { get; } = ["None", "First", "Second", "Third"];

	/// <summary>
	/// The item selected in the list.
	/// </summary>
	public object? ItemSelected
	{
		get => itemSelected;
		set => SetProperty(ref itemSelected, value);
	}

	/// <summary>
	/// Reports the item tapped.
	/// </summary>
	public Command<object?> ItemTappedCommand { get; }
}
