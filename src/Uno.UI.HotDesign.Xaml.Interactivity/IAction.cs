namespace Uno.UI.HotDesign.Xaml.Interactivity;

/// <summary>What a trigger behavior runs.</summary>
public interface IAction
{
	object? Execute(object? sender, object? parameter);
}
