namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the IndexToArrayItemConverter page.
/// </summary>
public sealed class IndexToArrayItemConverterViewModel : BaseViewModel
{
	int selectedIndex;

	/// <summary>
	/// The index of the item selected.
	/// </summary>
	public int SelectedIndex
	{
		get => selectedIndex;
		set => SetProperty(ref selectedIndex, value);
	}
}
