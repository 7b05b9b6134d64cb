/*
 * A templated control that hosts three overlay parts above the design area: the designer overlay,
 * the adorners layer and the in-place editor. `OnApplyTemplate` resolves each part by name and
 * throws if any of them is absent or of the wrong type. `Initialize` then passes the overlay view
 * model and app info provider to the adorners layer, and the app updater to the in-place editor.
 * It therefore has an effect only after the template has been applied.
 */
using Uno.UI.HotDesign.Client.Adorners;
using Uno.UI.HotDesign.Client.Core.Controls;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// These attributes declare the part names and types the template must supply. They match the names
/// looked up in `OnApplyTemplate`.
/// </summary>
[TemplatePart(Name = Parts.DesignerOverlay, Type = typeof(DesignerOverlay))]
[TemplatePart(Name = Parts.AdornersLayer, Type = typeof(AdornersLayer))]
[TemplatePart(Name = Parts.InPlaceEditor, Type = typeof(InPlaceEditor))]
internal class ApplicationOverlays : Control
{
	private static class Parts
	{
		public const string DesignerOverlay = "PART_DesignerOverlay";
		public const string AdornersLayer = "PART_AdornersLayer";
		public const string InPlaceEditor = "PART_InPlaceEditor";
	}

	public static readonly DependencyProperty DesignAreaProperty =
		DependencyProperty.Register(
			nameof(DesignArea),
			typeof(FrameworkElement),
			typeof(ApplicationOverlays),
			new PropertyMetadata(null));

	private DesignerOverlay _designerOverlay;
	private AdornersLayer _adornersLayer;
	private InPlaceEditor _inPlaceEditor;
	private ApplicationOverlaysViewModel? ViewModel => DataContext as ApplicationOverlaysViewModel;

	public AdornersLayer AdornersLayer => _adornersLayer;

	public DesignerOverlay DesignerOverlay => _designerOverlay;

	public InPlaceEditor InPlaceEditor => _inPlaceEditor;

	public ApplicationOverlays()
	{
		// Makes the control pick up the default style keyed by its own type, which provides the
		// template.
		DefaultStyleKey = typeof(ApplicationOverlays);
	}

	public FrameworkElement DesignArea
	{
		get { return (FrameworkElement)GetValue(DesignAreaProperty); }
		set { SetValue(DesignAreaProperty, value); }
	}

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();

		// `as` gives null both when a part is missing and when it has the wrong type, so the check
		// below catches either case.
		_designerOverlay = GetTemplateChild(Parts.DesignerOverlay) as DesignerOverlay;
		_adornersLayer = GetTemplateChild(Parts.AdornersLayer) as AdornersLayer;
		_inPlaceEditor = GetTemplateChild(Parts.InPlaceEditor) as InPlaceEditor;

		if (_adornersLayer is null || _designerOverlay is null || _inPlaceEditor is null)
		{
			throw new MissingMemberException("One or more template parts are missing");
		}
	}

	internal void Initialize(
		ApplicationOverlaysViewModel viewModel,
		IAppUpdater appUpdater,
		IAppInfoProvider appInfoProvider
	)
	{
		// The null-conditional call skips the adorners layer if the template has not been applied
		// yet.
		AdornersLayer?.Initialize(viewModel.DesignerOverlayViewModel, appInfoProvider);
		if (InPlaceEditor != null)
		{
			InPlaceEditor.AppUpdater = appUpdater;
		}
	}
}
