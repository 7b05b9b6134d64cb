namespace Uno.UI.HotDesign;

/// <summary>The base of the tool windows the designer shell hosts (toolbox, elements, properties, stories, chat); a tool works while it is active.</summary>
public class BaseToolWindowControl : Control
{
	public static readonly DependencyProperty IsActiveProperty =
		DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(BaseToolWindowControl), new PropertyMetadata(false));

	public bool IsActive
	{
		get => (bool)GetValue(IsActiveProperty);
		set => SetValue(IsActiveProperty, value);
	}
}
