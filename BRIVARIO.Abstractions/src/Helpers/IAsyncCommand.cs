using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace BRIVARIO.Abstractions.Helpers
{
/// <summary>
/// An async command is one which we can await
/// </summary>
public interface IAsyncCommand : ICommand
{
/// <summary>
/// Returns the Task so callers can await the command's work, which plain ICommand.Execute cannot
/// offer.
/// </summary>
Task ExecuteAsync();

/// <summary>
/// Raises the CanExecutedChanged event
/// </summary>
void RaiseCanExecuteChanged();
}

/// <summary>
/// Generic IAsyncCommand
/// </summary>
public interface IAsyncCommand<T> : ICommand
{
/// <summary>
/// The parameter is typed, so callers pass a T instead of the object that ICommand uses.
/// </summary>
Task ExecuteAsync(T parameter);

/// <summary>
/// Raises the CanExecutedChanged event
/// </summary>
void RaiseCanExecuteChanged();
}
}
