namespace Uno.UI.HotDesign.Client.__Resources
{
    using System;
#nullable enable
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ23_DatTem
		{
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_4 { get => (global::Microsoft.UI.Xaml.Controls.TextBlock)(object)_component_4_Holder.Instance; set => _component_4_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_5 { get => (global::Microsoft.UI.Xaml.Controls.PathIcon)(object)_component_5_Holder.Instance; set => _component_5_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Controls.Button _component_6 { get => (global::Microsoft.UI.Xaml.Controls.Button)(object)_component_6_Holder.Instance; set => _component_6_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_7 { get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)(object)_component_7_Holder.Instance; set => _component_7_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Controls.Grid _component_8 { get => (global::Microsoft.UI.Xaml.Controls.Grid)(object)_component_8_Holder.Instance; set => _component_8_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_9 { get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)(object)_component_9_Holder.Instance; set => _component_9_Holder.Instance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup CommonStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_CommonStatesSubject.ElementInstance; set => _CommonStatesSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Normal { get => (global::Microsoft.UI.Xaml.VisualState)_NormalSubject.ElementInstance; set => _NormalSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState PointerOver { get => (global::Microsoft.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance; set => _PointerOverSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid RootBackground { get => (global::Microsoft.UI.Xaml.Controls.Grid)_RootBackgroundSubject.ElementInstance; set => _RootBackgroundSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SelectionIndicatorSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Border SelectionIndicator { get => (global::Microsoft.UI.Xaml.Controls.Border)_SelectionIndicatorSubject.ElementInstance; set => _SelectionIndicatorSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _btnCopySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Button btnCopy { get => (global::Microsoft.UI.Xaml.Controls.Button)_btnCopySubject.ElementInstance; set => _btnCopySubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _gridDescriptionSizeSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid gridDescriptionSize { get => (global::Microsoft.UI.Xaml.Controls.Grid)_gridDescriptionSizeSubject.ElementInstance; set => _gridDescriptionSizeSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _txtTimeSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.TextBlock txtTime { get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_txtTimeSubject.ElementInstance; set => _txtTimeSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _txtTitleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.TextBlock txtTitle { get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_txtTitleSubject.ElementInstance; set => _txtTitleSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FlyoutRootSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject(true, "FlyoutRoot");
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				 
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0); 
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1); 
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2); 
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3); 
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4); 
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5); 
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6); 
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7, _component_8); 
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9, _component_8); 
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10, _component_8); 
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11, _component_8); 
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			internal sealed partial class TemplateApplier 
			{
				public __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ23_DatTem __that;
				public __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ23_DatTem __scopeOwner;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 xamlApplyHandler7A;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 xamlApplyHandler19A;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 xamlApplyHandler19B;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 xamlApplyHandler19C;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 xamlApplyHandler19D;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 xamlApplyHandler7B;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 xamlApplyHandler8;
				internal void ApplyRootBackground(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_0 = __p1;
					__scopeOwner.__nameScope.RegisterName("RootBackground", __p1);
					__that.RootBackground = __p1;
					__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 1);
					__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnSpanProperty, 2);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SubtleFillColorSecondaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplySelectionIndicator(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_1 = __p1;
					__scopeOwner.__nameScope.RegisterName("SelectionIndicator", __p1);
					__that.SelectionIndicator = __p1;
					__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "AccentFillColorDefaultBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyTitleText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_2 = __p1;
					__scopeOwner.__nameScope.RegisterName("txtTitle", __p1);
					__that.txtTitle = __p1;
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath)"TrimmedTitle" });
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyDescriptionText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_3 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SmallestTextBlockStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 1);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath)"Description" });
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath)"Description",  Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NullStringToCollapsed", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()) });
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyDescriptionGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__scopeOwner.__nameScope.RegisterName("gridDescriptionSize", __p1);
					__that.gridDescriptionSize = __p1;
					__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 1);
					global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ToolTip { IsParsing = true }, (__p2) =>
					{
						__p2.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath)"Title" });
						((global::Microsoft.UI.Xaml.UIElement)__p2).SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath)"Title",  Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NullStringToCollapsed", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()) });
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p2, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p2.CreationComplete();
					}));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyTimeText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_4 = __p1;
					__scopeOwner.__nameScope.RegisterName("txtTime", __p1);
					__that.txtTime = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SmallestTextBlockStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorTertiaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 2);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath)"TimeInfo" });
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyCopyIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
					__that._component_5 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_Copy", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextOnAccentFillColorPrimaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyCopyButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_6 = __p1;
					__scopeOwner.__nameScope.RegisterName("btnCopy", __p1);
					__that.btnCopy = __p1;
					__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 2);
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath)"DataContext.CopyMessageCommand",  ElementName = __scopeOwner._FlyoutRootSubject });
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath)"Title" });
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ListItemIconButtonStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Copy");
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
			}
		}
	}
}
