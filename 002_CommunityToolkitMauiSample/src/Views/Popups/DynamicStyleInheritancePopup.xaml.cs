using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.Views.Popups;

/// <summary>
/// A <see cref="Popup"/> whose style is inherited from a dynamic popup style.
/// </summary>
public partial class DynamicStyleInheritancePopup : Popup
{
	/// <summary>
	/// Initializes a new instance of the <see cref="DynamicStyleInheritancePopup"/> class.
	/// </summary>
	public DynamicStyleInheritancePopup()
	{
		// Loads the XAML, whose StaticResource lookups for the popup and layout styles must
		// resolve here.
		InitializeComponent();
	}
}
