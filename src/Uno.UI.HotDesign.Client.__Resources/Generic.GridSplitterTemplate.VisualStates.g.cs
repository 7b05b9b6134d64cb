using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ1_StyΞ9_Set_ValΞ0_ConTem(
		)
		{
			private global::Microsoft.UI.Xaml.Setter _component_2
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Setter _component_3
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Setter _component_4
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isApplicationScoped: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isApplicationScoped: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isApplicationScoped: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isApplicationScoped: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isApplicationScoped: true);

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GridSplitterStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.VisualStateGroup GridSplitterStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_GridSplitterStatesSubject.ElementInstance;
				set => _GridSplitterStatesSubject.ElementInstance = value;
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.VisualState Normal
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_NormalSubject.ElementInstance;
				set => _NormalSubject.ElementInstance = value;
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.VisualState PointerOver
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance;
				set => _PointerOverSubject.ElementInstance = value;
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.VisualState Pressed
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_PressedSubject.ElementInstance;
				set => _PressedSubject.ElementInstance = value;
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.Controls.Grid RootGrid
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_RootGridSubject.ElementInstance;
				set => _RootGridSubject.ElementInstance = value;
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SelectionIndicatorSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.Controls.Border SelectionIndicator
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_SelectionIndicatorSubject.ElementInstance;
				set => _SelectionIndicatorSubject.ElementInstance = value;
			}

			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			internal sealed class TemplateApply
			{
				public __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ1_StyΞ9_Set_ValΞ0_ConTem __that;

				public __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ1_StyΞ9_Set_ValΞ0_ConTem scopeOwner;

				internal void ApplySelectionIndicator(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_0 = __p1;
					scopeOwner.__nameScope.RegisterName("SelectionIndicator", __p1);
					__that.SelectionIndicator = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_LabelBrush", isThemeResourceExtension: true, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					scopeOwner.__nameScope.RegisterName("RootGrid", __p1);
					__that.RootGrid = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (Microsoft.UI.Xaml.PropertyPath)"Background", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					var visualStateGroups = new global::Microsoft.UI.Xaml.VisualStateGroup[]
						{ Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup() { Name = "GridSplitterStates", States = {
										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState(){ Name = "Normal"}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyNormalState)),
										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState(){ Name = "PointerOver"}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyPointerOverState)),
										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState(){ Name = "Pressed"}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyPressedState))
										} }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyGridSplitterStates)) };
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, visualStateGroups);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyNormalState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					scopeOwner.__nameScope.RegisterName("Normal", __p1);
					__that.Normal = __p1;
				}

				internal void ApplyPointerOverState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					scopeOwner.__nameScope.RegisterName("PointerOver", __p1);
					__that.PointerOver = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, delegate
					{
						__p1.Name = "PointerOver";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath((object)scopeOwner._RootGridSubject,(Microsoft.UI.Xaml.PropertyPath) "Opacity"), Value ="1" });
						var subj_0kdhwg8j54j = __p1.Setters;
						var subj_kcwf9deltx0 = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath((object)scopeOwner._SelectionIndicatorSubject,(Microsoft.UI.Xaml.PropertyPath) "Background") }, "TextOnAccentFillColorPrimaryBrush", global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), isThemeResourceExtension: true);
						subj_0kdhwg8j54j.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(subj_kcwf9deltx0, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter c) =>
						{
							__that._component_1 = c;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, scopeOwner.__nameScope);
							c.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextOnAccentFillColorPrimaryBrush", typeof(object), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
						var subj_pzous1wm7ba = __p1.Setters;
						var subj_4vqwpjz3ag0 = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath((object)scopeOwner._RootGridSubject,(Microsoft.UI.Xaml.PropertyPath) "Background") }, "HD_PrimaryBrush", global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), isThemeResourceExtension: true);
						subj_pzous1wm7ba.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(subj_4vqwpjz3ag0, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter d) =>
						{
							__that._component_2 = d;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, scopeOwner.__nameScope);
							d.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
					});
				}

				internal void ApplyPressedState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					scopeOwner.__nameScope.RegisterName("Pressed", __p1);
					__that.Pressed = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, delegate
					{
						__p1.Name = "Pressed";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath((object)scopeOwner._RootGridSubject,(Microsoft.UI.Xaml.PropertyPath) "Opacity"), Value ="1" });
						var subj_j39td8fdc8k = __p1.Setters;
						var subj_9pbiahxsd9s = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath((object)scopeOwner._SelectionIndicatorSubject,(Microsoft.UI.Xaml.PropertyPath) "Background") }, "TextOnAccentFillColorPrimaryBrush", global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), isThemeResourceExtension: true);
						subj_j39td8fdc8k.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(subj_9pbiahxsd9s, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter c) =>
						{
							__that._component_3 = c;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_3, scopeOwner.__nameScope);
							c.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextOnAccentFillColorPrimaryBrush", typeof(object), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
						var subj_arwmmxrknnc = __p1.Setters;
						var subj_m2s159fb4t0 = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath((object)scopeOwner._RootGridSubject,(Microsoft.UI.Xaml.PropertyPath) "Background") }, "HD_PrimaryBrush", global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), isThemeResourceExtension: true);
						subj_arwmmxrknnc.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(subj_m2s159fb4t0, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter d) =>
						{
							__that._component_4 = d;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_4, scopeOwner.__nameScope);
							d.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
					});
				}

				internal void ApplyGridSplitterStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					scopeOwner.__nameScope.RegisterName("GridSplitterStates", __p1);
					__that.GridSplitterStates = __p1;
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0011:Add braces", Justification = "Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0300:Simplify collection initialization", Justification = "Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0300:Simplify collection initialization", Justification = "Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0305:Simplify collection initialization", Justification = "Generated code.")]
		public partial class __ResDicΞ7_DatTem
		{
			private object __ResourceOwner_1;

			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
		}
	}
}
