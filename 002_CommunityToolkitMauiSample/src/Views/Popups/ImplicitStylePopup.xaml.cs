using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.Views.Popups;

public partial class ImplicitStylePopup : Popup
{
	/// <summary>
	/// Size, color and placement come from the application's implicit style for this type.
	/// </summary>
	public ImplicitStylePopup()
	{
		InitializeComponent();
	}
}
