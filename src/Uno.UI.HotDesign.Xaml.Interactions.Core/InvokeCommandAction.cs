/*
 * Implements IAction by calling an ICommand. Command and CommandParameter are dependency
 * properties, so XAML can bind them.
 */
using System.Windows.Input;
using Uno.UI.HotDesign.Xaml.Interactivity;

namespace Uno.UI.HotDesign.Xaml.Interactions.Core;

/// <summary>Runs its command (with its parameter, or the event's arguments).</summary>
public sealed class InvokeCommandAction : DependencyObject, IAction
{
	public static readonly DependencyProperty CommandProperty =
		DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(InvokeCommandAction), new PropertyMetadata(null));

	public static readonly DependencyProperty CommandParameterProperty =
		DependencyProperty.Register(nameof(CommandParameter), typeof(object), typeof(InvokeCommandAction), new PropertyMetadata(null));

	public ICommand? Command { get => (ICommand?)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
	public object? CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

	public object? Execute(object? sender, object? parameter)
	{
		// A set CommandParameter wins over the value passed in; without one, an
		// EventTriggerBehavior's event arguments become the argument.
		var argument = CommandParameter ?? parameter;
		// Returns false and runs nothing when no command is set or CanExecute refuses the
		// argument; otherwise executes it and returns true.
		if (Command is not { } command || !command.CanExecute(argument))
		{
			return false;
		}
		command.Execute(argument);
		return true;
	}
}
