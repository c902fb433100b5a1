using System.Diagnostics;

namespace CommunityToolkit.Maui.Sample.ViewModels.Behaviors;

/// <summary>
/// The view model of the TouchBehavior page: counts touches and long presses, and reports the other commands.
/// </summary>
public sealed class TouchBehaviorViewModel : BaseViewModel
{
	int touchCount;
	int longPressCount;

	/// <summary>
	/// Creates the view model.
	/// </summary>
	public TouchBehaviorViewModel()
	{
		IncreaseTouchCountCommand = new Command(() => TouchCount++);
		IncreaseLongPressCountCommand = new Command(() => LongPressCount++);
		ParentClickedCommand = new Command(() => Trace.WriteLine("Parent clicked"));
		ChildClickedCommand = new Command(() => Trace.WriteLine("Child clicked"));
		MonkeySelectedCommand = new Command<string?>(monkey => Trace.WriteLine(monkey is null ? "No monkey selected" : $"Selected monkey: {monkey}"));
	}

	/// <summary>
	/// How many touches there were.
	/// </summary>
	public int TouchCount
	{
		get => touchCount;
		set => SetProperty(ref touchCount, value);
	}

	/// <summary>
	/// How many long presses there were.
	/// </summary>
	public int LongPressCount
	{
		get => longPressCount;
		set => SetProperty(ref longPressCount, value);
	}

	/// <summary>
	/// Counts a touch.
	/// </summary>
	public Command IncreaseTouchCountCommand { get; }

	/// <summary>
	/// Counts a long press.
	/// </summary>
	public Command IncreaseLongPressCountCommand { get; }

	/// <summary>
	/// Reports a touch of the parent.
	/// </summary>
	public Command ParentClickedCommand { get; }

	/// <summary>
	/// Reports a touch of the child.
	/// </summary>
	public Command ChildClickedCommand { get; }

	/// <summary>
	/// Reports the monkey picked.
	/// </summary>
	public Command<string?> MonkeySelectedCommand { get; }
}
