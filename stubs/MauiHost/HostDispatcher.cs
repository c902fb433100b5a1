// Stand-in for the platform's UI thread: one queue of work, run by the host between and during its commands.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace MauiHost;

/// <summary>
/// The host's UI thread: MAUI's dispatcher and the synchronization context of async code both queue work here.
/// </summary>
public sealed class HostDispatcher : SynchronizationContext, IDispatcher, IDispatcherProvider
{
	readonly BlockingCollection<Action> queue = [];
	readonly int threadId = Environment.CurrentManagedThreadId;

	/// <inheritdoc/>
	public bool IsDispatchRequired => Environment.CurrentManagedThreadId != threadId;

	/// <inheritdoc/>
	public IDispatcher? GetForCurrentThread() => this;

	/// <inheritdoc/>
	public bool Dispatch(Action action)
	{
		queue.Add(action);
		return true;
	}

	/// <inheritdoc/>
	public bool DispatchDelayed(TimeSpan delay, Action action)
	{
		Task.Delay(delay).ContinueWith(_ => queue.Add(action), TaskScheduler.Default);
		return true;
	}

	/// <inheritdoc/>
	public IDispatcherTimer CreateTimer() => new HostDispatcherTimer(this);

	/// <inheritdoc/>
	public override void Post(SendOrPostCallback d, object? state) => queue.Add(() => d(state));

	/// <inheritdoc/>
	public override void Send(SendOrPostCallback d, object? state)
	{
		if (IsDispatchRequired)
		{
			throw new InvalidOperationException("Send is only supported on the host's thread.");
		}

		d(state);
	}

	/// <inheritdoc/>
	public override SynchronizationContext CreateCopy() => this;

	/// <summary>
	/// Runs queued work until <paramref name="isDone"/> holds, or until nothing has been queued for <paramref name="idle"/>.
	/// </summary>
	public void Run(TimeSpan idle, Func<bool>? isDone = null)
	{
		while (isDone?.Invoke() is not true && queue.TryTake(out var action, idle))
		{
			action();
		}
	}

	sealed class HostDispatcherTimer(HostDispatcher dispatcher) : IDispatcherTimer
	{
		Timer? timer;

		public TimeSpan Interval { get; set; }

		public bool IsRepeating { get; set; } = true;

		public bool IsRunning => timer is not null;

		public event EventHandler? Tick;

		public void Start()
		{
			Stop();
			timer = new Timer(_ => dispatcher.Dispatch(OnTick), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
		}

		public void Stop()
		{
			timer?.Dispose();
			timer = null;
		}

		void OnTick()
		{
			if (!IsRunning)
			{
				return;
			}

			if (!IsRepeating)
			{
				Stop();
			}

			Tick?.Invoke(this, EventArgs.Empty);
		}
	}
}
