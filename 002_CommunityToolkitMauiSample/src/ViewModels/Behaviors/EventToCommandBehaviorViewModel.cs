using System.Diagnostics;

namespace CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

/// <summary>
/// The view model of the EventToCommandBehavior page: counts the clicks.
/// </summary>
public sealed class EventToCommandBehaviorViewModel : BaseViewModel
{
	int clickCount;

	/// <summary>
	/// Creates the view model.
	/// </summary>
	public EventToCommandBehaviorViewModel()
	{
		IncrementCommand = new Command(() => ClickCount++);
		IncrementWithArgsCommand = new Command<EventArgs>(eventArgs =>
		{
			ClickCount++;
			Trace.WriteLine($"{nameof(IncrementWithArgsCommand)} received {eventArgs.GetType().Name}");
		});
	}

	/// <summary>
	/// How many clicks there were.
	/// </summary>
	public int ClickCount
	{
		get => clickCount;
		set => SetProperty(ref clickCount, value);
	}

	/// <summary>
	/// Counts a click.
	/// </summary>
	public Command IncrementCommand { get; }

	/// <summary>
	/// Counts a click, given its event args.
	/// </summary>
	public Command<EventArgs> IncrementWithArgsCommand { get; }
}
