using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace BRIVARIO.Abstractions.Helpers
{
/// <summary>
/// An async command is one which we can await
/// </summary>
public interface IAsyncValueCommand : ICommand
{
/// <summary>
/// Same contract as IAsyncCommand but returns ValueTask, which must be awaited at most once.
/// </summary>
ValueTask ExecuteAsync();

/// <summary>
/// Raises the CanExecutedChanged event
/// </summary>
void RaiseCanExecuteChanged();
}

/// <summary>
/// Generic IAsyncValueCommand
/// </summary>
public interface IAsyncValueCommand<T> : ICommand
{
/// <summary>
/// Typed-parameter ValueTask variant; the result must not be awaited more than once.
/// </summary>
ValueTask ExecuteAsync(T parameter);

/// <summary>
/// Raises the CanExecutedChanged event
/// </summary>
void RaiseCanExecuteChanged();
}
}
