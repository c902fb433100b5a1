using CommunityToolkit.Maui.Sample.ViewModels.Converters;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

/// <inheritdoc cref="BasePage{TViewModel}" />
public partial class DateTimeOffsetConverterPage : BasePage<DateTimeOffsetConverterViewModel>
{
	/// <summary>
	/// Default Constructor for .ctor <see cref="DateTimeOffsetConverterPage"/>
	/// </summary>
	/// <param name="dateTimeOffsetConverterViewModel">Instance of <see cref="DateTimeOffsetConverterViewModel"/></param>
	public DateTimeOffsetConverterPage(DateTimeOffsetConverterViewModel dateTimeOffsetConverterViewModel) : base(dateTimeOffsetConverterViewModel) => InitializeComponent();
}
