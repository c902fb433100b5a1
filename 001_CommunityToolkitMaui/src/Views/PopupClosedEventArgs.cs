namespace CommunityToolkit.Maui.Views;

/// <summary>
/// How a <see cref="Popup"/> was closed.
/// </summary>
/// <param name="result">The result it was closed with.</param>
/// <param name="wasDismissedByTappingOutsideOfPopup">Whether a tap outside of it closed it.</param>
public sealed class PopupClosedEventArgs(object? result, bool wasDismissedByTappingOutsideOfPopup) : EventArgs
{
	/// <summary>
	/// The result it was closed with.
	/// </summary>
	public object? Result { get; } = result;

	/// <summary>
	/// Whether a tap outside of it closed it.
	/// </summary>
	public bool WasDismissedByTappingOutsideOfPopup { get; } = wasDismissedByTappingOutsideOfPopup;
}
