#pragma warning disable CS0612 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS0649 // Field is never assigned to, and will always have its default value
#pragma warning disable CS0169 // Field is never used
#nullable enable
namespace Uno.UI.HotDesign.Client.__Resources
{
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem
		{
			internal void Build__1(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("Spacing", __p1);
				__that.Spacing = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "Spacing";
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_GripperHandleSubject, "Background")}, "HD_GapBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
					_component_1 =>
					{
						__that._component_1 = _component_1;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, __nameScope);
						_component_1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_GapBrush", typeof(global::System.Object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					}));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_GripperDescriptionSubject, "Background")}, "HD_GapBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
					_component_2 =>
					{
						__that._component_2 = _component_2;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, __nameScope);
						_component_2.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_GapBrush", typeof(global::System.Object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					}));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_BackgroundGridSubject, "Background")}, "HD_GapBackgroundSolidFillBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
					_component_3 =>
					{
						__that._component_3 = _component_3;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_3, __nameScope);
						_component_3.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_GapBackgroundSolidFillBrush", typeof(global::System.Object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					}));
				});
			}
			internal void Build__2(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("Padding", __p1);
				__that.Padding = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "Padding";
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_GripperHandleSubject, "Background")}, "HD_PaddingBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
					_component_4 =>
					{
						__that._component_4 = _component_4;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_4, __nameScope);
						_component_4.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PaddingBrush", typeof(global::System.Object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					}));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_GripperDescriptionSubject, "Background")}, "HD_PaddingBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
					_component_5 =>
					{
						__that._component_5 = _component_5;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, __nameScope);
						_component_5.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PaddingBrush", typeof(global::System.Object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					}));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_BackgroundGridSubject, "Background")}, "HD_PaddingBackgroundBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
					_component_6 =>
					{
						__that._component_6 = _component_6;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_6, __nameScope);
						_component_6.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PaddingBackgroundBrush", typeof(global::System.Object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					}));
				});
			}
			internal void Build__3(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("Margin", __p1);
				__that.Margin = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "Margin";
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_GripperHandleSubject, "Background")}, "HD_MarginBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
					_component_7 =>
					{
						__that._component_7 = _component_7;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_7, __nameScope);
						_component_7.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_MarginBrush", typeof(global::System.Object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					}));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_GripperDescriptionSubject, "Background")}, "HD_MarginBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
					_component_8 =>
					{
						__that._component_8 = _component_8;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_8, __nameScope);
						_component_8.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_MarginBrush", typeof(global::System.Object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					}));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_BackgroundGridSubject, "Background")}, "HD_MarginBackgroundBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
					_component_9 =>
					{
						__that._component_9 = _component_9;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_9, __nameScope);
						_component_9.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_MarginBackgroundBrush", typeof(global::System.Object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					}));
				});
			}
			internal void Build__4(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				__nameScope.RegisterName("GripperType", __p1);
				__that.GripperType = __p1;
			}
			internal void Build__6(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_10 = __p1;
				__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "Description"}
				);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_AdornmentDescriptionTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextOnAccentFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				/* The use of FrameworkElementHelper is required for the lightweight styling strategy */
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}
			internal void Build__7(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				__nameScope.RegisterName("PART_GripperDescription", __p1);
				__that.PART_GripperDescription = __p1;
				/* The use of FrameworkElementHelper is required for the lightweight styling strategy */
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
#pragma warning restore CS0612 // Type or member is obsolete
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning restore CS0649 // Field is never assigned to, and will always have its default value
#pragma warning restore CS0169 // Field is never used
