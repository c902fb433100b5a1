using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class IsStringNullOrEmptyConverterPage : BasePage<IsStringNullOrEmptyConverterViewModel>
{
	/// <summary>
	/// View model is passed to the base page, which sets it as the BindingContext for
	/// the page's bindings.
	/// </summary>
	public IsStringNullOrEmptyConverterPage(IsStringNullOrEmptyConverterViewModel isStringNullOrEmptyConverterViewModel)
		: base(isStringNullOrEmptyConverterViewModel)
	{
		// Must run before bindings resolve, so the converter resource exists when LabelText is
		// first evaluated.
		InitializeComponent();
	}
}
