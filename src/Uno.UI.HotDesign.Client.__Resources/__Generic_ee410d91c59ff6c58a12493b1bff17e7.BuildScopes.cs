// Generated-code support for Themes/Generic.xaml: the build scopes that the Build methods of two templates create
// (DataTemplateEditor's template, Generic.DataTemplateEditorTemplateAndApplicationOverlaysParts.g.cs, and the
// toolbar menu template, Generic.ShellToolbarMenuTemplate.g.cs) and whose apply handlers they pass to their elements.
// The toolbar menu scope hands its elements to the component builders the other pieces of that template declare.
namespace Uno.UI.HotDesign.Client.__Resources;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	public partial class __ResDicΞ31_StyΞ0_Set_ValΞ0_ConTem
	{
		/// <summary>
		/// Holds the two template references that every Apply method below reads. `owner` supplies
		/// the `__nameScope` that named elements are registered in, and `__that` receives each
		/// element in a numbered `_component_N` field plus, for named ones, a field of the same
		/// name.
		/// </summary>
		internal sealed class BuildScope
		{
			/// <summary>
			/// Both fields start as `null!`, so the creator must assign them before the first Apply
			/// call. Each method reads `__that`, and the named-element methods also read
			/// `owner.__nameScope`; an unassigned field throws `NullReferenceException` there.
			/// </summary>
			public __ResDicΞ31_StyΞ0_Set_ValΞ0_ConTem owner = null!;
			public __ResDicΞ31_StyΞ0_Set_ValΞ0_ConTem __that = null!;

			/// <summary>
			/// Each Apply method ends here, after its fields and names are set. The element gets
			/// the base URI held in `__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7`, and
			/// `CreationComplete` runs as the last step for every element.
			/// </summary>
			private static void Complete(FrameworkElement element)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			/// <summary>
			/// A named element is kept in three places: `_component_0`, the name scope under
			/// "PART_UIHost", and the `PART_UIHost` field.
			/// </summary>
			internal void ApplyUIHost(ContentControl __p1)
			{
				__that._component_0 = __p1;
				owner.__nameScope.RegisterName("PART_UIHost", __p1);
				__that.PART_UIHost = __p1;
				Complete(__p1);
			}

			/// <summary>
			/// Unnamed elements such as this Rectangle, the PathIcon and the two TextBlocks are
			/// only stored in their component slot before completion. They are never registered in
			/// the name scope, so they cannot be found by name.
			/// </summary>
			internal void ApplyRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
			{
				__that._component_1 = __p1;
				Complete(__p1);
			}

			internal void ApplyPathIcon(PathIcon __p1)
			{
				__that._component_2 = __p1;
				Complete(__p1);
			}

			internal void ApplyEmptyTemplateText(TextBlock __p1)
			{
				__that._component_3 = __p1;
				Complete(__p1);
			}

			internal void ApplyToolboxHintText(TextBlock __p1)
			{
				__that._component_4 = __p1;
				Complete(__p1);
			}

			internal void ApplyEmptyMessageGrid(Grid __p1)
			{
				__that._component_5 = __p1;
				owner.__nameScope.RegisterName("EmptyMessageGrid", __p1);
				__that.EmptyMessageGrid = __p1;
				Complete(__p1);
			}

			/// <summary>
			/// Besides storing and naming the root grid, this method builds the grid's only visual
			/// state group in code. The "TemplateContent" group holds the single state
			/// "IsTemplateNotDefined". While no state of that group is active, the setter below
			/// does not apply, and the empty-message grid keeps the Visibility it already has.
			/// </summary>
			internal void ApplyRootBackground(Grid __p1)
			{
				__that._component_6 = __p1;
				owner.__nameScope.RegisterName("RootBackground", __p1);
				__that.RootBackground = __p1;

				// TemplateContent: IsTemplateNotDefined shows the empty-template message.
				var group = new VisualStateGroup { Name = "TemplateContent" };
				owner.__nameScope.RegisterName("TemplateContent", group);
				__that.TemplateContent = group;
				var notDefined = new VisualState { Name = "IsTemplateNotDefined" };
				owner.__nameScope.RegisterName("IsTemplateNotDefined", notDefined);
				__that.IsTemplateNotDefined = notDefined;
				// The setter targets the Visibility of `_EmptyMessageGridSubject` and sets it to
				// Visible. It is kept in `_component_7` next to the elements.
				var setter = new Setter { Target = new TargetPropertyPath(__that._EmptyMessageGridSubject, "Visibility"), Value = Visibility.Visible };
				__that._component_7 = setter;
				notDefined.Setters.Add(setter);
				group.States.Add(notDefined);
				// The group array replaces the root grid's visual state groups; it contains one
				// group.
				VisualStateManager.SetVisualStateGroups(__p1, new[] { group });
				Complete(__p1);
			}
		}
	}

	public partial class __ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem
	{
		/// <summary>
		/// This scope owns no elements itself. Each Apply method forwards to one of two lazily
		/// created builders: `Components` takes the fourteen menu entries, and `Others` takes the
		/// remaining elements.
		/// </summary>
		internal sealed class BuildScope
		{
			/// <summary>
			/// Both start null and are created on first access through the properties below.
			/// </summary>
			private ComponentBuilder? _components;
			private OtherComponentBuilder? _others;

			/// <summary>
			/// These must be set before the first Apply call. The builders copy them only when they
			/// are created, so reassigning `Owner` or `__that` later does not change a builder that
			/// already exists.
			/// </summary>
			public __ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem Owner = null!;
			public __ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem __that = null!;

			/// <summary>
			/// `Owner` reaches `ComponentBuilder` as `Owner`, but reaches `OtherComponentBuilder`
			/// under its `template` field.
			/// </summary>
			private ComponentBuilder Components => _components ??= new ComponentBuilder { __that = __that, Owner = Owner };
			private OtherComponentBuilder Others => _others ??= new OtherComponentBuilder { __that = __that, template = Owner };

			/// <summary>
			/// The menu entries map to `ApplyComponent0` through `ApplyComponent13` in declaration
			/// order, from ShowToolsInAppItem (0) to HelpSubItem (13).
			/// </summary>
			internal void ApplyShowToolsInAppItem(ToggleMenuFlyoutItem __p1) => Components.ApplyComponent0(__p1);
			internal void ApplyWindowsSeparator(MenuFlyoutSeparator __p1) => Components.ApplyComponent1(__p1);
			internal void ApplyToggleAllItem(ToggleMenuFlyoutItem __p1) => Components.ApplyComponent2(__p1);
			internal void ApplyToggleToolboxItem(ToggleMenuFlyoutItem __p1) => Components.ApplyComponent3(__p1);
			internal void ApplyToggleElementsItem(ToggleMenuFlyoutItem __p1) => Components.ApplyComponent4(__p1);
			internal void ApplyTogglePropertiesItem(ToggleMenuFlyoutItem __p1) => Components.ApplyComponent5(__p1);
			internal void ApplyShortcutsSeparator(MenuFlyoutSeparator __p1) => Components.ApplyComponent6(__p1);
			internal void ApplyShortcutsItem(MenuFlyoutItem __p1) => Components.ApplyComponent7(__p1);
			internal void ApplyWindowsSubItem(MenuFlyoutSubItem __p1) => Components.ApplyComponent8(__p1);
			internal void ApplyHelpSeparator(MenuFlyoutSeparator __p1) => Components.ApplyComponent9(__p1);
			internal void ApplyDocumentationSubItem(MenuFlyoutSubItem __p1) => Components.ApplyComponent10(__p1);
			internal void ApplyFeedbackSubItem(MenuFlyoutSubItem __p1) => Components.ApplyComponent11(__p1);
			internal void ApplyCommunitySeparator(MenuFlyoutSeparator __p1) => Components.ApplyComponent12(__p1);
			internal void ApplyHelpSubItem(MenuFlyoutSubItem __p1) => Components.ApplyComponent13(__p1);
			/// <summary>
			/// From here on, each element goes to `Others` under a method of its own name.
			/// </summary>
			internal void ApplyLicenseSeparator(MenuFlyoutSeparator __p1) => Others.ApplyLicenseSeparator(__p1);
			internal void ApplyOpenStudioItem(MenuFlyoutItem __p1) => Others.ApplyOpenStudioItem(__p1);
			internal void ApplyMenuFlyout(MenuFlyout __p1) => Others.ApplyMenuFlyout(__p1);
			internal void ApplyPathIcon(PathIcon __p1) => Others.ApplyPathIcon(__p1);
			internal void ApplyButton(Button __p1) => Others.ApplyButton(__p1);
			internal void ApplyRootGrid(Grid __p1) => Others.ApplyRootGrid(__p1);
		}
	}
}
