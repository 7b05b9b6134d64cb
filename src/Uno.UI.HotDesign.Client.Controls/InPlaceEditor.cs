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
	public FrameworkElement? EditingElement { get; private set; }

	/// <summary>The identifier of the element being edited, when it was given by identifier.</summary>
	internal Uno.UI.HotDesign.Messages.ElementIdentifier? Identifier { get; private set; }

	public void Initialize(FrameworkElement element)
		=> (EditingElement, Identifier) = (element, null);

	internal bool Initialize(Uno.UI.HotDesign.Messages.ElementIdentifier identifier, FrameworkElement rootElement)
	{
		(EditingElement, Identifier) = (rootElement, identifier);
		return true;
	}

	public string? ElementName => EditingElement?.GetType().Name;

	public void Show() => Visibility = Visibility.Visible;

	public void Hide() => Visibility = Visibility.Collapsed;

	public void Close()
	{
		(EditingElement, Identifier) = (null, null);
		Hide();
	}
}
