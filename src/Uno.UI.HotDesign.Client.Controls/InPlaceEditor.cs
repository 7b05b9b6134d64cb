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

	/// <summary>Edits the element of <paramref name="identifier"/> found under <paramref name="rootElement"/>; false when there is none.</summary>
	internal bool Initialize(Uno.UI.HotDesign.Messages.ElementIdentifier identifier, FrameworkElement rootElement)
	{
		if (AppUpdater?.TryGetElement(identifier, out var element, rootElement) is not true)
		{
			return false;
		}
		(EditingElement, Identifier) = (element, identifier);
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
