using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using ApplyExtensions = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions;

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem
		{
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var _this = new BuildScope { Owner = this, __that = this };
				this.__ResourceOwner_1 = __ResourceOwner_1;

				MenuFlyoutItemBase Separator(ApplyExtensions.XamlApplyHandler70 apply)
					=> ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new MenuFlyoutSeparator { IsParsing = true }, apply);

				MenuFlyoutItemBase ToggleItem(string name, string text, string shortcut, ApplyExtensions.XamlApplyHandler69 apply)
					=> ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new ToggleMenuFlyoutItem { IsParsing = true, Name = name, Text = text, IsEnabled = false, KeyboardAcceleratorTextOverride = shortcut },
						apply);

				MenuFlyoutItemBase LinkItem(string text, string url)
					=> ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new MenuFlyoutItem { IsParsing = true, Text = text, CommandParameter = url },
						new ApplyExtensions.XamlApplyHandler71(__p1 =>
						{
							__p1.SetBinding(MenuFlyoutItem.CommandProperty, new Binding() { Path = "LaunchWebsiteCommand" });
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						}));

				MenuFlyoutItemBase SubItem(string text, ApplyExtensions.XamlApplyHandler72 apply, params MenuFlyoutItemBase[] items)
				{
					var subItem = new MenuFlyoutSubItem { IsParsing = true, Text = text };
					foreach (var item in items)
					{
						subItem.Items.Add(item);
					}
					return ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(subItem, apply);
				}

				var rootGrid = new Grid { IsParsing = true };
				var button = new Button { IsParsing = true };
				var menuFlyout = new MenuFlyout();

				var windowsSubItem = new MenuFlyoutSubItem { IsParsing = true, Text = "Windows" };
				windowsSubItem.Items.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new ToggleMenuFlyoutItem { IsParsing = true, Text = "Show Tools In-App" },
					new ApplyExtensions.XamlApplyHandler69(_this.ApplyShowToolsInAppItem)));
				windowsSubItem.Items.Add(Separator(_this.ApplyWindowsSeparator));
				windowsSubItem.Items.Add(ToggleItem("ToggleAllMenuItem", "All", "Ctrl+Shift+A", _this.ApplyToggleAllItem));
				windowsSubItem.Items.Add(ToggleItem("ToggleToolboxMenuItem", "Toolbox", "Ctrl+Shift+T", _this.ApplyToggleToolboxItem));
				windowsSubItem.Items.Add(ToggleItem("ToggleElementsMenuItem", "Elements", "Ctrl+Shift+E", _this.ApplyToggleElementsItem));
				windowsSubItem.Items.Add(ToggleItem("TogglePropertiesMenuItem", "Properties", "Ctrl+Shift+P", _this.ApplyTogglePropertiesItem));
				windowsSubItem.Items.Add(Separator(_this.ApplyShortcutsSeparator));
				windowsSubItem.Items.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new MenuFlyoutItem { IsParsing = true, Text = "Shortcuts", CommandParameter = "https://links.example/hot-design-shortcuts" },
					new ApplyExtensions.XamlApplyHandler71(_this.ApplyShortcutsItem)));

				menuFlyout.Items.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(windowsSubItem, new ApplyExtensions.XamlApplyHandler72(_this.ApplyWindowsSubItem)));
				menuFlyout.Items.Add(Separator(_this.ApplyHelpSeparator));
				menuFlyout.Items.Add(SubItem("Help", _this.ApplyHelpSubItem,
					SubItem("Documentation", _this.ApplyDocumentationSubItem,
						LinkItem("Overview", "https://links.example/hot-design"),
						LinkItem("Getting Started", "https://links.example/hot-design-get-started"),
						LinkItem("Counter App Tutorial", "https://links.example/hot-design-counter-tutorial")),
					SubItem("Feedback", _this.ApplyFeedbackSubItem,
						LinkItem("Report an issue/bug", "https://tracker.example/studio/issues/new?assignees=&labels=kind%2Fbug%2Ctriage%2Funtriaged%2Cdifficulty%2Ftbd&projects=&template=bug-report.yml&uno-sdk-version={uno-sdk-version}"),
						LinkItem("Suggest a feature", "https://links.example/hot-design-new-feature-request"),
						LinkItem("Ask a question", "https://links.example/hot-design-discussions")),
					Separator(_this.ApplyCommunitySeparator),
					LinkItem("Discord server", "https://links.example/discord"),
					LinkItem("YouTube channel", "https://links.example/youtube")));
				menuFlyout.Items.Add(Separator(_this.ApplyLicenseSeparator));
				menuFlyout.Items.Add(SubItem("License and legal info",
					__p1 =>
					{
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					},
					ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new MenuFlyoutItem { IsParsing = true, Text = "Open Example Studio" },
						new ApplyExtensions.XamlApplyHandler71(_this.ApplyOpenStudioItem))));

				button.Flyout = ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(menuFlyout, new ApplyExtensions.XamlApplyHandler73(_this.ApplyMenuFlyout));
				button.Content = ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new PathIcon { IsParsing = true }, new ApplyExtensions.XamlApplyHandler15(_this.ApplyPathIcon));
				rootGrid.Children.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(button, new ApplyExtensions.XamlApplyHandler16(_this.ApplyButton)));

				this.__rootInstance = ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(rootGrid, new ApplyExtensions.XamlApplyHandler6(_this.ApplyRootGrid));

				if (__rootInstance is FrameworkElement rootElement)
				{
					rootElement.Loading += __UpdateBindingsAndResources;
					rootElement.Unloaded += __StopTracking;
				}

				if (__rootInstance is DependencyObject root)
				{
					if (NameScope.GetNameScope(root) == null)
					{
						NameScope.SetNameScope(root, __nameScope);
						__nameScope.Owner = root;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(root, this);
				}

				return __rootInstance;
			}

			private ToggleMenuFlyoutItem _component_0
			{
				get => (ToggleMenuFlyoutItem)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}

			private MenuFlyoutSeparator _component_1
			{
				get => (MenuFlyoutSeparator)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}

			private MenuFlyoutSubItem _component_10
			{
				get => (MenuFlyoutSubItem)_component_10_Holder.Instance;
				set => _component_10_Holder.Instance = value;
			}

			private MenuFlyoutSubItem _component_11
			{
				get => (MenuFlyoutSubItem)_component_11_Holder.Instance;
				set => _component_11_Holder.Instance = value;
			}

			private MenuFlyoutSeparator _component_12
			{
				get => (MenuFlyoutSeparator)_component_12_Holder.Instance;
				set => _component_12_Holder.Instance = value;
			}

			private MenuFlyoutSubItem _component_13
			{
				get => (MenuFlyoutSubItem)_component_13_Holder.Instance;
				set => _component_13_Holder.Instance = value;
			}

			private MenuFlyoutSeparator _component_14
			{
				get => (MenuFlyoutSeparator)_component_14_Holder.Instance;
				set => _component_14_Holder.Instance = value;
			}

			private MenuFlyoutItem _component_15
			{
				get => (MenuFlyoutItem)_component_15_Holder.Instance;
				set => _component_15_Holder.Instance = value;
			}

			private MenuFlyout _component_16
			{
				get => (MenuFlyout)_component_16_Holder.Instance;
				set => _component_16_Holder.Instance = value;
			}

			private Button _component_17
			{
				get => (Button)_component_17_Holder.Instance;
				set => _component_17_Holder.Instance = value;
			}

			private PathIcon _component_18
			{
				get => (PathIcon)_component_18_Holder.Instance;
				set => _component_18_Holder.Instance = value;
			}
		}
	}
}
