// Stand-in for the MVVM package's async command: a command whose run can be awaited.
using System.Windows.Input;

namespace CommunityToolkit.Mvvm.Input;

/// <summary>
/// A command that runs an asynchronous action with a parameter of <typeparamref name="T"/>.
/// </summary>
public sealed class AsyncRelayCommand<T>(Func<T?, Task> execute) : ICommand
{
	/// <inheritdoc/>
	public event EventHandler? CanExecuteChanged
	{
		add { }
		remove { }
	}

	/// <inheritdoc/>
	public bool CanExecute(object? parameter) => true;

	/// <inheritdoc/>
	public async void Execute(object? parameter) => await ExecuteAsync((T?)parameter);

	/// <summary>
	/// Runs the action.
	/// </summary>
	public Task ExecuteAsync(T? parameter) => execute(parameter);
}
