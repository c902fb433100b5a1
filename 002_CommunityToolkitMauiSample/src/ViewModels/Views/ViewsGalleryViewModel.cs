using CommunityToolkit.Maui.Sample.Models;

namespace CommunityToolkit.Maui.Sample.ViewModels.Views;

/// <summary>
/// The views gallery.
/// </summary>
public sealed class ViewsGalleryViewModel() : BaseGalleryViewModel(
[
	SectionModel.Create<PopupPositionViewModel>("Popup Position", "Popups placed at nine positions on the screen."),
	SectionModel.Create<PopupsViewModel>("Popups", "A simple popup, popups bound in C# and in XAML, and a popup that updates while open."),
	SectionModel.Create<PopupSizingIssuesViewModel>("Popup Sizing", "A popup with the container, padding and margin of your choice."),
	SectionModel.Create<StylePopupViewModel>("Popup Styles", "Popups styled by implicit, explicit, dynamic, inherited and class styles."),
]);
