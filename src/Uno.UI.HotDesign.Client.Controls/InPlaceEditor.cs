namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>The overlay that edits an element in place (a user control or a popup) over the design area.</summary>
public partial class InPlaceEditor : ContentControl
{
	public static readonly DependencyProperty DesignAreaProperty =
		DependencyProperty.Register(nameof(DesignArea), typeof(FrameworkElement), typeof(InPlaceEditor), new PropertyMetadata(null));

	public InPlaceEditor() => DefaultStyleKey = typeof(InPlaceEditor);

	public FrameworkElement? DesignArea
	{
		get => (FrameworkElement?)GetValue(DesignAreaProperty);
		set => SetValue(DesignAreaProperty, value);
	}

	internal IAppUpdater? AppUpdater { get; set; }

	/// <summary>The element being edited.</summary>
	public FrameworkElement? EditingElement => Content as FrameworkElement;

	public string? ElementName => EditingElement?.GetType().Name;

	public void Show() => Visibility = Visibility.Visible;

	public void Hide() => Visibility = Visibility.Collapsed;

	public void Close()
	{
		Content = null;
		Hide();
	}
}
