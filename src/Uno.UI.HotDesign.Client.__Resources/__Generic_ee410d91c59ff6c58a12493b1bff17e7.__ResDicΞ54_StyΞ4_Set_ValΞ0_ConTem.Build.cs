// The template of HotDesignClientHost (DefaultHotDesignClientHostStyle of Themes/Generic.xaml). The generated pieces of this class
// build and name each element and visual state (their Init/Build/Register/Apply handlers); the tree that puts them together is
// not among them: it is written here, from the grid positions, names and bindings those handlers give.
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Client.Adorners;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.Themes;

namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
	{
		/// <summary>
		/// Root: the title bar spacer, the top toolbar, and the designer (left tools, design area, right tools), with the full-screen
		/// overlays (intro) above; its visual states follow the view model (the host's DataContext).
		/// </summary>
		public UIElement? Build(object? __ResourceOwner_1, TemplateMaterializationSettings __settings)
		{
			// A single `ComponentBuilder` serves the whole build, with `template`, `__that` and
			// `__owner` all set to this template. Every Init, Build and Apply handler below runs
			// on this same instance, so anything it stores is shared across the tree.
			ComponentBuilder s = new ComponentBuilder { template = this, __that = this, __owner = this };

			// The root has three rows (Auto, Auto, Star) and two columns (Star, Auto). No child is
			// placed in a row or column here; those positions come from the handlers.
			var root = new Grid { Name = "HotDesignRootGrid" };
			root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			// The root is registered under its own name ("HotDesignRootGrid") before any child.
			// The scope is attached to the root only at the end of `Build`.
			__nameScope.RegisterName(root.Name, root);

			// The toolbar starts Collapsed. `With` runs `InitTopToolbar` after the object
			// initializer, so the handler can change that value.
			root.Children.Add(With(new TopToolbar { Visibility = Visibility.Collapsed }, s.InitTopToolbar));

			// The designer: left tools | gripper | design area | gripper | right tools.
			var designer = With(new Grid(), s.InitNavbarHotDesignIsActiveGrid);
			// The two outer columns start at zero width, and the two gripper columns are Auto.
			// Unless the handlers or states change them, the Star column, and with it the design
			// area, takes all the width the grippers leave.
			designer.ColumnDefinitions.Add(With(new ColumnDefinition { Width = new GridLength(0) }, s.InitLeftSideColumnDefinition));
			designer.ColumnDefinitions.Add(With(new ColumnDefinition { Width = GridLength.Auto }, s.InitLeftSideGripper));
			designer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			designer.ColumnDefinitions.Add(With(new ColumnDefinition { Width = GridLength.Auto }, s.InitRightSideGripper));
			designer.ColumnDefinitions.Add(With(new ColumnDefinition { Width = new GridLength(0) }, s.InitRightSideColumnDefinition));
			// Children are added in this order: full-window background, design area, left tools,
			// right tools. Where they overlap, a later child draws above an earlier one.
			designer.Children.Add(With(new Grid { Visibility = Visibility.Collapsed }, s.InitFullWindowBackground));
			designer.Children.Add(BuildDesignArea(s));

			// `BuildLeftSideGrid` must return a Grid, or the cast throws. The left grid is
			// registered under the Name its builder gave it and is stored in `PART_LeftSideGrid`.
			// The right grid instead goes through `ApplyRightSideGrid`.
			var left = (Grid)s.BuildLeftSideGrid();
			__nameScope.RegisterName(left.Name, left);
			PART_LeftSideGrid = left;
			designer.Children.Add(left);

			var right = (Grid)s.BuildRightSideGrid();
			ApplyRightSideGrid(right);
			designer.Children.Add(right);
			root.Children.Add(designer);

			// The overlays grid is added to the root last, so it draws above the toolbar and the
			// designer.
			var overlays = With(new Grid(), s.BuildFullScreenOverlaysGrid);
			// The App / Stories switch, at the top of the toolbar row when the app has the stories (StoriesFeatureStates).
			var appModes = With(new Grid { Visibility = Visibility.Collapsed, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Top }, s.InitAppModeTabBarGrid);
			// The TabBar has two items, one for the application and one for design. Each item's
			// icon and text are set by their own Init handlers.
			appModes.Children.Add(With(new Uno.Toolkit.UI.TabBar
			{
				Items =
				{
					new Uno.Toolkit.UI.TabBarItem { Icon = With(new PathIcon(), s.InitApplicationTabIcon), Content = With(new TextBlock(), s.InitApplicationTabTextBlock) },
					new Uno.Toolkit.UI.TabBarItem { Icon = With(new PathIcon(), s.InitDesignTabIcon), Content = With(new TextBlock(), s.InitDesignTabTextBlock) },
				}
			}, s.InitAppModeTabBar));
			overlays.Children.Add(appModes);
			// The intro host starts Collapsed, and the intro overlay is its only child.
			var introHost = With(new Grid { Visibility = Visibility.Collapsed }, s.BuildHotDesignIntroHost);
			var intro = With(new HotDesignIntro(), s.BuildHotDesignIntroOverlay);
			introHost.Children.Add(intro);
			overlays.Children.Add(introHost);
			root.Children.Add(overlays);

			// The `HotDesignControlTemplate` instance carries the intro host, the intro overlay
			// and the tab bar grid. The intro and stories state setup methods are called on it in
			// `AddVisualStates`.
			AddVisualStates(root, s, new HotDesignControlTemplate { HotDesignIntroHost = introHost, HotDesignIntroOverlay = intro, AppModeTabBarGrid = appModes });

			// The name scope is attached and its Owner set only after every element has been
			// registered, and then the root is returned.
			NameScope.SetNameScope(root, __nameScope);
			__nameScope.Owner = root;
			return root;
		}

		/// <summary>The zoomable device frame holding the app (its content, and the app and design editors), and the overlays above it.</summary>
		private UIElement BuildDesignArea(ComponentBuilder s)
		{
			// The design area's children draw in order: the zoom control holding the device frame,
			// the preview insert, the designer overlay, the adorners layer and the in-place
			// editor. The last four are siblings of the zoom control, not inside it.
			var designArea = With(new Grid(), s.ApplyDesignArea);

			var actualContent = With(new Grid(), s.InitActualContent);
			var contentPresenter = new ContentPresenter();
			// The binding uses the templated parent as its source. It shows the host control's own
			// Content inside the device frame.
			contentPresenter.SetBinding(ContentPresenter.ContentProperty, new Binding { Path = "Content", RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent) });
			actualContent.Children.Add(contentPresenter);

			// Inside the application area, the app content comes first. The app editors, the story
			// editor (Collapsed here) and the design editors are layered above it in that order.
			var applicationArea = With(new Grid(), s.InitApplicationArea);
			applicationArea.Children.Add(actualContent);
			applicationArea.Children.Add(With(new Grid(), s.InitAppEditorsGrid));
			applicationArea.Children.Add(With(new StoryEditor { Visibility = Visibility.Collapsed }, s.InitStoryEditor));
			applicationArea.Children.Add(With(new Grid(), s.InitDesignEditorsGrid));

			// The zoom control wraps a `DeviceFrame`, which in turn holds the whole application
			// area.
			var zoom = With(new Controls.ZoomContentControl(), s.InitZoomContainer);
			zoom.Content = With(new DeviceFrame { Content = applicationArea }, s.InitDeviceBorder);
			designArea.Children.Add(zoom);

			var previewInsert = With(new Grid(), s.InitPreviewInsertGrid);
			previewInsert.Children.Add(With(new Border(), s.InitPreviewContent));
			designArea.Children.Add(previewInsert);
			designArea.Children.Add(With(new DesignerOverlay(), s.InitContentOverlay));
			designArea.Children.Add(With(new AdornersLayer { Visibility = Visibility.Collapsed }, s.ApplyAdornersLayer));
			designArea.Children.Add(With(new InPlaceEditor { Visibility = Visibility.Collapsed }, s.InitInPlaceEditor));
			return designArea;
		}

		/// <summary>
		/// This method builds ten visual state groups and sets them on the root. Each state is
		/// driven by a `StateTrigger` whose binding path has no Source, so the path resolves
		/// against the DataContext the root inherits, that is, the view model.
		/// </summary>
		private void AddVisualStates(Grid root, ComponentBuilder s, HotDesignControlTemplate chrome)
		{
			var groups = new List<VisualStateGroup>();

			// The string given to `State` is the trigger's binding path, not the state's name;
			// each state's name comes from its handler. Only the AppModeStates entries set a name
			// here. Some paths drive one state in more than one group, such as
			// "LeftSideToolsHidden" here and "RightSideToolsHidden" below.
			groups.Add(Group("HotDesignStates", RegisterHotDesignStates,
				State(v => RegisterHotDesignInactive(this, v), "HotDesignNotActive"),
				State(s.ApplyHotDesignActiveState, "HotDesignActiveInAppTooling"),
				State(RegisterHotDesignActiveNoZoomState, "HotDesignActiveNoTooling")));
			groups.Add(Group("DesignModeStates", RegisterDesignModeStates,
				State(RegisterDesignModeActiveState, "DesignMode"),
				State(RegisterDesignModeDisabledState, "DesignModeInactive")));
			groups.Add(Group("LeftSideStates", s.ApplyLeftSideStatesGroup,
				State(BuildLeftSideHiddenState, "LeftSideToolsHidden"),
				State(s.ApplyLeftSideVisibleState, "LeftSideToolsVisible")));
			groups.Add(Group("LeftSideToolStates", s.ApplyLeftSideToolStatesGroup,
				State(s.ApplyLeftSideToolsNoneState, "LeftSideToolsHidden"),
				State(s.ApplyLeftSideToolsToolboxVisibleState, "ToolboxOnlyVisible"),
				State(s.ApplyLeftSideToolsTreeVisibleState, "TreeOnlyVisible"),
				State(s.ApplyLeftSideToolsToolboxAndTreeVisibleState, "BothLeftSideVisible")));
			groups.Add(Group("RightSideStates", ApplyRightSideStates,
				State(ApplyRightSideHiddenState, "RightSideToolsHidden"),
				State(ApplyRightSideVisibleState, "RightSideToolsVisible")));
			groups.Add(Group("RightSideToolStates", ApplyRightSideToolStates,
				State(ApplyRightSideToolsNone, "RightSideToolsHidden"),
				State(ApplyRightSideToolsAgentVisible, "IsAgentChatActive"),
				State(ApplyRightSideToolsPropertiesVisible, "PropertiesVisible")));
			groups.Add(Group("AdornersLayerStates", v => RegisterAdornersLayerStates(this, v),
				State(v => RegisterAdornersLayerActive(this, v), "IsAdornersLayerVisible")));
			// The hidden state uses the same path with `invert: true`, so exactly one of the two
			// triggers is active. For example, `HotDesignIntroVisible = true` activates the
			// visible state, while false or null activates the hidden one.
			groups.Add(Group("HotDesignIntroStates", chrome.SetupHotDesignIntroStates,
				State(chrome.SetupHotDesignIntroHiddenState, "HotDesignIntroViewModel.HotDesignIntroVisible", invert: true),
				State(chrome.SetupHotDesignIntroVisibleState, "HotDesignIntroViewModel.HotDesignIntroVisible")));
			// This group has only one state. While `StoriesEnabled` is not true, no state of the
			// group is active.
			groups.Add(Group("StoriesFeatureStates", s.ApplyStoriesFeatureStatesGroup, State(chrome.SetupStoriesEnabledState, "StoriesEnabled")));
			// In the Stories mode the story editor shows, over the app.
			groups.Add(Group("AppModeStates", s.ApplyAppModeStatesGroup,
				State(v => s.ApplyEditApplicationState(With(v, state => state.Name = "EditApplicationState")), "EditApplicationMode"),
				State(v =>
				{
					// `With` sets the name "EditDesignState" before `ApplyEditDesignState` runs,
					// so the handler already sees the name.
					s.ApplyEditDesignState(With(v, state => state.Name = "EditDesignState"));
					// The setter is added after the handler's own setters. It makes the story
					// editor, which `BuildDesignArea` creates Collapsed, visible while
					// `EditDesignMode` is true.
					v.Setters.Add(new Setter { Target = new TargetPropertyPath(_PART_StoryEditorSubject, "Visibility"), Value = Visibility.Visible });
				}, "EditDesignMode")));
			// The list of ten groups replaces the root's visual state groups.
			VisualStateManager.SetVisualStateGroups(root, groups);
		}

		/// <summary>A state made by its handler, active while the view model's <paramref name="path"/> is true (false when <paramref name="invert"/>).</summary>
		private static VisualState State(Action<VisualState> handler, string path, bool invert = false)
		{
			// The handler runs on the new state before the trigger is added. Each call creates its
			// own trigger and, when inverted, its own `NotConverter`.
			var state = With(new VisualState(), handler);
			var trigger = new StateTrigger();
			// With no converter, `IsActive` takes the bound value directly. With `invert`,
			// `NotConverter` maps the value before it reaches `IsActive`.
			trigger.SetBinding(StateTrigger.IsActiveProperty, new Binding { Path = path, Converter = invert ? new NotConverter() : null });
			state.StateTriggers.Add(trigger);
			return state;
		}

		/// <summary>
		/// The group's handler runs before any state is added. The states are then added in
		/// argument order.
		/// </summary>
		private static VisualStateGroup Group(string name, Action<VisualStateGroup> handler, params VisualState[] states)
		{
			var group = With(new VisualStateGroup { Name = name }, handler);
			foreach (var state in states)
			{
				group.States.Add(state);
			}
			return group;
		}

		/// <summary>
		/// `With` runs the handler on the element and returns the same element. Since it runs after
		/// any object initializer, values set by the handler replace those from the initializer.
		/// </summary>
		private static T With<T>(T element, Action<T> handler)
		{
			handler(element);
			return element;
		}

		private sealed class NotConverter : IValueConverter
		{
			/// <summary>
			/// `value is not true` gives false only for a boxed `true`. A false value, null, or any
			/// non-bool (such as the string "True") gives true. `ConvertBack` applies the same
			/// rule.
			/// </summary>
			public object? Convert(object? value, Type targetType, object? parameter, string language) => value is not true;

			public object? ConvertBack(object? value, Type targetType, object? parameter, string language) => value is not true;
		}
	}
}
