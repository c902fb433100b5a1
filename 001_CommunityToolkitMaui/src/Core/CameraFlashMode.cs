namespace CommunityToolkit.Maui.Core;

/// <summary>
/// When the camera's flash fires.
/// </summary>
public enum CameraFlashMode
{
	/// <summary>
	/// Never.
	/// </summary>
	Off,

	/// <summary>
	/// Always.
	/// </summary>
	On,

	/// <summary>
	/// When the light is low.
	/// </summary>
	Auto
}
