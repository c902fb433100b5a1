namespace CommunityToolkit.Maui.Sample.ViewModels.Views;

/// <summary>
/// The view model of the popup that shows progress: More adds to it, Finish ends it.
/// </summary>
public sealed class UpdatingPopupViewModel : BaseViewModel
{
	const double step = 0.25;

	double updateProgress;
	string message = "Nothing updated yet";

	/// <summary>
	/// Creates the view model.
	/// </summary>
	public UpdatingPopupViewModel()
	{
		MoreCommand = new Command(() =>
		{
			UpdateProgress = Math.Min(1, UpdateProgress + step);
			Message = UpdateProgress < 1 ? $"Updated {UpdateProgress * 100:0}%" : "Update complete";
		});
		FinishCommand = new Command(() => Finished?.Invoke(this, EventArgs.Empty));
	}

	/// <summary>
	/// Raised when the user is finished with the popup.
	/// </summary>
	public event EventHandler? Finished;

	/// <summary>
	/// How far the update is, 0 to 1.
	/// </summary>
	public double UpdateProgress
	{
		get => updateProgress;
		set => SetProperty(ref updateProgress, value);
	}

	/// <summary>
	/// What the popup says of the update.
	/// </summary>
	public string Message
	{
		get => message;
		set => SetProperty(ref message, value);
	}

	/// <summary>
	/// Updates some more.
	/// </summary>
	public Command MoreCommand { get; }

	/// <summary>
	/// Ends the update.
	/// </summary>
	public Command FinishCommand { get; }
}
