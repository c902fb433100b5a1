namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the VariableMultiValueConverter page.
/// </summary>
public sealed class VariableMultiValueConverterViewModel : BaseViewModel
{
	bool isAllGroupSwitch1On;

	/// <summary>
	/// Whether switch 1 of the All group is on.
	/// </summary>
	public bool IsAllGroupSwitch1On
	{
		get => isAllGroupSwitch1On;
		set => SetProperty(ref isAllGroupSwitch1On, value);
	}

	bool isAllGroupSwitch2On;

	/// <summary>
	/// Whether switch 2 of the All group is on.
	/// </summary>
	public bool IsAllGroupSwitch2On
	{
		get => isAllGroupSwitch2On;
		set => SetProperty(ref isAllGroupSwitch2On, value);
	}

	bool isAnyGroupSwitch1On;

	/// <summary>
	/// Whether switch 1 of the Any group is on.
	/// </summary>
	public bool IsAnyGroupSwitch1On
	{
		get => isAnyGroupSwitch1On;
		set => SetProperty(ref isAnyGroupSwitch1On, value);
	}

	bool isAnyGroupSwitch2On;

	/// <summary>
	/// Whether switch 2 of the Any group is on.
	/// </summary>
	public bool IsAnyGroupSwitch2On
	{
		get => isAnyGroupSwitch2On;
		set => SetProperty(ref isAnyGroupSwitch2On, value);
	}

	bool isGreaterThanGroupSwitch1On;

	/// <summary>
	/// Whether switch 1 of the GreaterThan group is on.
	/// </summary>
	public bool IsGreaterThanGroupSwitch1On
	{
		get => isGreaterThanGroupSwitch1On;
		set => SetProperty(ref isGreaterThanGroupSwitch1On, value);
	}

	bool isGreaterThanGroupSwitch2On;

	/// <summary>
	/// Whether switch 2 of the GreaterThan group is on.
	/// </summary>
	public bool IsGreaterThanGroupSwitch2On
	{
		get => isGreaterThanGroupSwitch2On;
		set => SetProperty(ref isGreaterThanGroupSwitch2On, value);
	}

	bool isGreaterThanGroupSwitch3On;

	/// <summary>
	/// Whether switch 3 of the GreaterThan group is on.
	/// </summary>
	public bool IsGreaterThanGroupSwitch3On
	{
		get => isGreaterThanGroupSwitch3On;
		set => SetProperty(ref isGreaterThanGroupSwitch3On, value);
	}

	bool isGreaterThanGroupSwitch4On;

	/// <summary>
	/// Whether switch 4 of the GreaterThan group is on.
	/// </summary>
	public bool IsGreaterThanGroupSwitch4On
	{
		get => isGreaterThanGroupSwitch4On;
		set => SetProperty(ref isGreaterThanGroupSwitch4On, value);
	}
}
