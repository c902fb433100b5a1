namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the SelectedItemEventArgsConverter page.
/// </summary>
public sealed class SelectedItemEventArgsConverterViewModel : BaseViewModel
{
	object? itemSelected;
	string labelText = "No item has been selected";

	/// <summary>
	/// Creates the view model.
	/// </summary>
	public SelectedItemEventArgsConverterViewModel()
	{
		HandleItemSelectedCommand = new Command<object?>(item => LabelText = $"{item} has been selected");
	}

	/// <summary>
	/// The list's items.
	/// </summary>
	public IReadOnlyList<string> StringItemSource { get; } = ["None", "First", "Second", "Third"];

	/// <summary>
	/// The item selected in the list.
	/// </summary>
	public object? ItemSelected
	{
		get => itemSelected;
		set => SetProperty(ref itemSelected, value);
	}

	/// <summary>
	/// What the page says of the selection.
	/// </summary>
	public string LabelText
	{
		get => labelText;
		set => SetProperty(ref labelText, value);
	}

	/// <summary>
	/// Tells which item was selected.
	/// </summary>
	public Command<object?> HandleItemSelectedCommand { get; }
}
