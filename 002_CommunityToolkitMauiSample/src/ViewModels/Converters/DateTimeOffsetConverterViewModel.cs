namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the DateTimeOffsetConverter page.
/// </summary>
public sealed class DateTimeOffsetConverterViewModel : BaseViewModel
{
	DateTimeOffset theDate = DateTimeOffset.Now;

	/// <summary>
	/// The date picked.
	/// </summary>
	public DateTimeOffset TheDate
	{
		get => theDate;
		set => SetProperty(ref theDate, value);
	}
}
