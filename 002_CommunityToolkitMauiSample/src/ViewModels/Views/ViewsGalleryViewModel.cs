using CommunityToolkit.Maui.Sample.Models;

namespace CommunityToolkit.Maui.Sample.ViewModels.Views;

/// <summary>
/// The views gallery.
/// </summary>
public sealed class ViewsGalleryViewModel() : BaseGalleryViewModel(
[
	SectionModel.Create<AvatarView.AvatarViewBordersViewModel>("AvatarView Borders", "AvatarViews with border widths, colors and a gradient stroke."),
	SectionModel.Create<AvatarView.AvatarViewDayOfWeekViewModel>("AvatarView Day of Week", "AvatarViews as the days of the week."),
	SectionModel.Create<AvatarView.AvatarViewImagesViewModel>("AvatarView Images", "AvatarViews showing local and URL images."),
	SectionModel.Create<AvatarView.AvatarViewShapesViewModel>("AvatarView Shapes", "AvatarViews shaped by their corner radii."),
	SectionModel.Create<AvatarView.AvatarViewSizesViewModel>("AvatarView Sizes", "AvatarViews of four sizes and font sizes."),
	SectionModel.Create<CameraViewViewModel>("CameraView", "A camera preview that takes pictures, with its zoom, flash and resolution."),
	SectionModel.Create<MediaElementCollectionViewViewModel>("MediaElement in CollectionView", "MediaElements in the items of a list."),
	SectionModel.Create<PopupPositionViewModel>("Popup Position", "Popups placed at nine positions on the screen."),
	SectionModel.Create<PopupsViewModel>("Popups", "A simple popup, popups bound in C# and in XAML, and a popup that updates while open."),
	SectionModel.Create<PopupSizingIssuesViewModel>("Popup Sizing", "A popup with the container, padding and margin of your choice."),
	SectionModel.Create<StylePopupViewModel>("Popup Styles", "Popups styled by implicit, explicit, dynamic, inherited and class styles."),
]);
