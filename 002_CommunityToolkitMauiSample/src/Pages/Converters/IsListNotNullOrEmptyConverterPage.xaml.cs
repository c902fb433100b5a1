/*
 * Page code-behind that takes its view model through the constructor and passes it on to the base
 * page.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class IsListNotNullOrEmptyConverterPage : BasePage<IsListNotNullOrEmptyConverterViewModel>
{
	public IsListNotNullOrEmptyConverterPage(IsListNotNullOrEmptyConverterViewModel isListNotNullOrEmptyConverterViewModel) : base(isListNotNullOrEmptyConverterViewModel)
	{
		// Builds the controls declared in the paired XAML file.
		InitializeComponent();
	}
}
