using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Client.Services;
using Uno.UI.HotDesign.Models;
#if __WASM__
#endif

namespace Uno.UI.HotDesign.Client.Registrations;

internal static class FrameworkAttachedProperties
{
	#region Layout
	public static KnownAttachedPropertiesRegistry RegisterAllFrameworkProperties(this KnownAttachedPropertiesRegistry registry)
	{
		return registry
			.RegisterAutomationProperties()
			.RegisterCanvas()
			.RegisterGrid()
			.RegisterRelativePanel()
			.RegisterScrollViewer()
			.RegisterToolTip()
			.RegisterVariableSizedWrapPanel()
			.RegisterVisualStateManager();
	}

	public static KnownAttachedPropertiesRegistry RegisterAutomationProperties(this KnownAttachedPropertiesRegistry registry)
	{
		registry
			.ForKnownElementType<DependencyObject>()
			.RegisterAttachedProperty(AutomationProperties.AcceleratorKeyProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.AccessibilityViewProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.AccessKeyProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.AutomationControlTypeProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.AutomationIdProperty, StandardSection.Automation, DisplayPriority.Default)
			.RegisterAttachedProperty(AutomationProperties.CultureProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.FullDescriptionProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.HeadingLevelProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.HelpTextProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.IsDataValidForFormProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.IsDialogProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.IsPeripheralProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.IsRequiredForFormProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.ItemStatusProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.ItemTypeProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.LabeledByProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.LandmarkTypeProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.LevelProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.LiveSettingProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.LocalizedControlTypeProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.LocalizedLandmarkTypeProperty, StandardSection.Automation, DisplayPriority.Low)
			.RegisterAttachedProperty(AutomationProperties.NameProperty, StandardSection.Automation, DisplayPriority.Default)
			.RegisterAttachedProperty(AutomationProperties.PositionInSetProperty, StandardSection.Automation, DisplayPriority.Low);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterCanvas(this KnownAttachedPropertiesRegistry registry)
	{
		registry
			.FromKnownParentType<Microsoft.UI.Xaml.Controls.Canvas, UIElement>()
			.RegisterAttachedProperty(Microsoft.UI.Xaml.Controls.Canvas.LeftProperty, StandardSection.Layout, DisplayPriority.High)
			.RegisterAttachedProperty(Microsoft.UI.Xaml.Controls.Canvas.TopProperty, StandardSection.Layout, DisplayPriority.High)
			.RegisterAttachedProperty(Microsoft.UI.Xaml.Controls.Canvas.ZIndexProperty, StandardSection.Layout, DisplayPriority.Default);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterGrid(this KnownAttachedPropertiesRegistry registry)
	{
		registry
			.FromKnownParentType<Grid, UIElement>()
			.RegisterAttachedProperty(Grid.RowProperty, StandardSection.Layout, DisplayPriority.High)
			.RegisterAttachedProperty(Grid.ColumnProperty, StandardSection.Layout, DisplayPriority.High)
			.RegisterAttachedProperty(Grid.RowSpanProperty, StandardSection.Layout, DisplayPriority.None)
			.RegisterAttachedProperty(Grid.ColumnSpanProperty, StandardSection.Layout, DisplayPriority.None);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterToolTip(this KnownAttachedPropertiesRegistry registry)
	{
		registry
			.ForKnownElementType<UIElement>()
			.RegisterAttachedProperty(ToolTipService.ToolTipProperty, StandardSection.Interactions, DisplayPriority.Default);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterRelativePanel(this KnownAttachedPropertiesRegistry registry)
	{
		registry
			.FromKnownParentType<RelativePanel, UIElement>()
			.RegisterAttachedProperty(RelativePanel.AboveProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.AlignBottomWithProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.AlignBottomWithPanelProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.AlignHorizontalCenterWithProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.AlignHorizontalCenterWithPanelProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.AlignLeftWithProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.AlignLeftWithPanelProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.AlignRightWithProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.AlignRightWithPanelProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.AlignTopWithProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.AlignTopWithPanelProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.AlignVerticalCenterWithProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.AlignVerticalCenterWithPanelProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.BelowProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.LeftOfProperty, StandardSection.Layout, DisplayPriority.Default)
			.RegisterAttachedProperty(RelativePanel.RightOfProperty, StandardSection.Layout, DisplayPriority.Default);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterScrollViewer(this KnownAttachedPropertiesRegistry registry)
	{
		registry
			.ForKnownElementType<ScrollViewer>()
			.RegisterAttachedProperty(ScrollViewer.HorizontalScrollBarVisibilityProperty, StandardSection.Layout, DisplayPriority.None)
			.RegisterAttachedProperty(ScrollViewer.VerticalScrollBarVisibilityProperty, StandardSection.Layout, DisplayPriority.None)
			.RegisterAttachedProperty(ScrollViewer.HorizontalScrollModeProperty, StandardSection.Layout, DisplayPriority.None)
			.RegisterAttachedProperty(ScrollViewer.VerticalScrollModeProperty, StandardSection.Layout, DisplayPriority.None)
			.RegisterAttachedProperty(ScrollViewer.BringIntoViewOnFocusChangeProperty, StandardSection.Interactions, DisplayPriority.None)
			.RegisterAttachedProperty(ScrollViewer.ZoomModeProperty, StandardSection.Layout, DisplayPriority.None);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterVariableSizedWrapPanel(this KnownAttachedPropertiesRegistry registry)
	{
		registry
			.FromKnownParentType<VariableSizedWrapGrid, UIElement>()
			.RegisterAttachedProperty(VariableSizedWrapGrid.ColumnSpanProperty, StandardSection.Layout, DisplayPriority.None)
			.RegisterAttachedProperty(VariableSizedWrapGrid.RowSpanProperty, StandardSection.Layout, DisplayPriority.None);

		return registry;
	}


	public static KnownAttachedPropertiesRegistry RegisterVisualStateManager(this KnownAttachedPropertiesRegistry registry)
	{
		//VisualStateManager
		registry
			.ForKnownElementType<FrameworkElement>()
			.RegisterAttachedProperty(
				Microsoft.UI.Xaml.VisualStateManager.VisualStateGroupsProperty,
				StandardSection.Interactions,
				DisplayPriority.Low);

		return registry;
	}
	#endregion


}
