// Stand-in for Uno Platform's automation properties (Microsoft.UI.Xaml.Automation), written from the calls in src/.
using Microsoft.UI.Xaml.Automation.Peers;

namespace Microsoft.UI.Xaml.Automation
{
	public enum AutomationLiveSetting { Off, Polite, Assertive }
	public enum AutomationLandmarkType { None, Custom, Form, Main, Navigation, Search }
	public enum AutomationHeadingLevel { None, Level1, Level2, Level3, Level4, Level5, Level6, Level7, Level8, Level9 }

	/// <summary>
	/// This stub covers only some of the library's attached properties; others, such as SizeOfSet
	/// and DescribedBy, are absent.
	/// </summary>
	public static class AutomationProperties
	{
		public static DependencyProperty NameProperty { get; } = DependencyProperty.RegAttached<UIElement, string>("Name", "");
		public static DependencyProperty AutomationIdProperty { get; } = DependencyProperty.RegAttached<UIElement, string>("AutomationId", "");
		public static DependencyProperty HelpTextProperty { get; } = DependencyProperty.RegAttached<UIElement, string>("HelpText", "");
		public static DependencyProperty FullDescriptionProperty { get; } = DependencyProperty.RegAttached<UIElement, string>("FullDescription", "");
		public static DependencyProperty AcceleratorKeyProperty { get; } = DependencyProperty.RegAttached<UIElement, string>("AcceleratorKey", "");
		public static DependencyProperty AccessKeyProperty { get; } = DependencyProperty.RegAttached<UIElement, string>("AccessKey", "");
		public static DependencyProperty ItemStatusProperty { get; } = DependencyProperty.RegAttached<UIElement, string>("ItemStatus", "");
		public static DependencyProperty ItemTypeProperty { get; } = DependencyProperty.RegAttached<UIElement, string>("ItemType", "");
		public static DependencyProperty CultureProperty { get; } = DependencyProperty.RegAttached<UIElement, int>("Culture");
		public static DependencyProperty LocalizedControlTypeProperty { get; } = DependencyProperty.RegAttached<UIElement, string>("LocalizedControlType", "");
		public static DependencyProperty LocalizedLandmarkTypeProperty { get; } = DependencyProperty.RegAttached<UIElement, string>("LocalizedLandmarkType", "");
		public static DependencyProperty AccessibilityViewProperty { get; } = DependencyProperty.RegAttached<UIElement, AccessibilityView>("AccessibilityView", AccessibilityView.Content);
		public static DependencyProperty AutomationControlTypeProperty { get; } = DependencyProperty.RegAttached<UIElement, AutomationControlType>("AutomationControlType");
		public static DependencyProperty HeadingLevelProperty { get; } = DependencyProperty.RegAttached<UIElement, AutomationHeadingLevel>("HeadingLevel");
		public static DependencyProperty LandmarkTypeProperty { get; } = DependencyProperty.RegAttached<UIElement, AutomationLandmarkType>("LandmarkType");
		public static DependencyProperty LiveSettingProperty { get; } = DependencyProperty.RegAttached<UIElement, AutomationLiveSetting>("LiveSetting");
		public static DependencyProperty IsDataValidForFormProperty { get; } = DependencyProperty.RegAttached<UIElement, bool>("IsDataValidForForm", true);
		public static DependencyProperty IsDialogProperty { get; } = DependencyProperty.RegAttached<UIElement, bool>("IsDialog");
		public static DependencyProperty IsPeripheralProperty { get; } = DependencyProperty.RegAttached<UIElement, bool>("IsPeripheral");
		public static DependencyProperty IsRequiredForFormProperty { get; } = DependencyProperty.RegAttached<UIElement, bool>("IsRequiredForForm");
		public static DependencyProperty LabeledByProperty { get; } = DependencyProperty.RegAttached<UIElement, UIElement?>("LabeledBy");
		public static DependencyProperty LevelProperty { get; } = DependencyProperty.RegAttached<UIElement, int>("Level");
		public static DependencyProperty PositionInSetProperty { get; } = DependencyProperty.RegAttached<UIElement, int>("PositionInSet");

		/// <summary>
		/// Only Name, AutomationId and AccessibilityView have Get and Set methods in this stub,
		/// whereas the library has a pair for each attached property, such as GetHelpText.
		/// </summary>
		public static string GetName(DependencyObject element) => (string)element.GetValue(NameProperty)!;
		public static void SetName(DependencyObject element, string value) => element.SetValue(NameProperty, value);
		public static string GetAutomationId(DependencyObject element) => (string)element.GetValue(AutomationIdProperty)!;
		public static void SetAutomationId(DependencyObject element, string value) => element.SetValue(AutomationIdProperty, value);
		public static AccessibilityView GetAccessibilityView(DependencyObject element) => (AccessibilityView)element.GetValue(AccessibilityViewProperty)!;
		public static void SetAccessibilityView(DependencyObject element, AccessibilityView value) => element.SetValue(AccessibilityViewProperty, value);
	}
}

namespace Microsoft.UI.Xaml.Automation.Peers
{
	public enum AccessibilityView { Raw, Control, Content }
	public enum AutomationControlType { Button, Calendar, CheckBox, ComboBox, Edit, Hyperlink, Image, ListItem, List, Menu, MenuBar, MenuItem, ProgressBar, RadioButton, ScrollBar, Slider, Spinner, StatusBar, Tab, TabItem, Text, ToolBar, ToolTip, Tree, TreeItem, Custom, Group, Thumb, DataGrid, DataItem, Document, SplitButton, Window, Pane, Header, HeaderItem, Table, TitleBar, Separator, SemanticZoom, AppBar }
}
