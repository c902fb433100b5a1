/*
 * Sample page that takes its view model as a constructor argument and hands it to the base page.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class ItemTappedEventArgsConverterPage : BasePage<ItemTappedEventArgsConverterViewModel>
{
	public ItemTappedEventArgsConverterPage(ItemTappedEventArgsConverterViewModel itemTappedEventArgsViewModel) : base(itemTappedEventArgsViewModel)
	{
		// Loads the controls declared in the page's XAML markup.
		InitializeComponent();
	}
}
