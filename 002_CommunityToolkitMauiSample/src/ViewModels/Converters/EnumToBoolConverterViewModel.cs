namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The view model of the EnumToBoolConverter page.
/// </summary>
public sealed class EnumToBoolConverterViewModel : BaseViewModel
{
	MyDevicePlatform selectedPlatform;

	/// <summary>
	/// The platforms to pick from.
	/// </summary>
	public IReadOnlyList<MyDevicePlatform> Platforms { get; } = Enum.GetValues<MyDevicePlatform>();

	/// <summary>
	/// The platform picked.
	/// </summary>
	public MyDevicePlatform SelectedPlatform
	{
		get => selectedPlatform;
		set => SetProperty(ref selectedPlatform, value);
	}
}

/// <summary>
/// The platforms of the EnumToBoolConverter page.
/// </summary>
public enum MyDevicePlatform
{
	/// <summary>
	/// Android
	/// </summary>
	Android,

	/// <summary>
	/// iOS
	/// </summary>
	iOS,

	/// <summary>
	/// Mac Catalyst
	/// </summary>
	MacCatalyst,

	/// <summary>
	/// Tizen
	/// </summary>
	Tizen,

	/// <summary>
	/// Windows
	/// </summary>
	WinUI
}
