using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.Views.Popups;

public partial class ApplyToDerivedTypesPopup : Popup
{
	/// <summary>
	/// Styled by its own style for every Popup, which applies to this derived type.
	/// </summary>
	public ApplyToDerivedTypesPopup()
	{
		InitializeComponent();
	}
}
