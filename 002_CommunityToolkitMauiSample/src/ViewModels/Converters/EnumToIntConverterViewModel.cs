namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the EnumToIntConverter page.
/// </summary>
public sealed class EnumToIntConverterViewModel : BaseViewModel
{
	IssueState selectedState;

	/// <summary>
	/// The states to pick from, in the order of their values.
	/// </summary>
	public IReadOnlyList<IssueState> AllStates { get; } = Enum.GetValues<IssueState>();

	/// <summary>
	/// The state picked.
	/// </summary>
	public IssueState SelectedState
	{
		get => selectedState;
		set => SetProperty(ref selectedState, value);
	}
}
