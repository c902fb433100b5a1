/*
 * Builds the sample page for a converter from a supplied view model, which goes to the base page
 * before the XAML loads.
 */
using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class IsStringNotNullOrWhiteSpaceConverterPage
{
	/// <summary>
	/// C# runs the base constructor before this body, so InitializeComponent runs only after the
	/// base page has received the view model.
	/// </summary>
	public IsStringNotNullOrWhiteSpaceConverterPage(IsStringNotNullOrWhiteSpaceConverterViewModel isStringNotNullOrWhiteSpaceConverterViewModel) : base(isStringNotNullOrWhiteSpaceConverterViewModel) => InitializeComponent();
}
