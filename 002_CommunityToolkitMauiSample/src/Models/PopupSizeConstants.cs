namespace CommunityToolkit.Maui.Sample.Models;

/// <summary>
/// The sizes that the sample's popups take.
/// </summary>
public sealed class PopupSizeConstants
{
	/// <summary>
	/// A small popup.
	/// </summary>
	public Size Small { get; } = new(300, 300);

	/// <summary>
	/// A large popup.
	/// </summary>
	public Size Large { get; } = new(400, 500);
}
