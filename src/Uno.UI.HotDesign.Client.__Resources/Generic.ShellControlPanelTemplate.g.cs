namespace Uno.UI.HotDesign.Client.__Resources
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::Microsoft.UI.Xaml;
	using global::Microsoft.UI.Xaml.Controls;
	using global::Microsoft.UI.Xaml.Data;
	using global::Microsoft.UI.Xaml.Documents;
	using global::Microsoft.UI.Xaml.Input;
	using global::Microsoft.UI.Xaml.Media;
	using global::Microsoft.UI.Xaml.Media.Animation;
	using global::Microsoft.UI.Xaml.Shapes;
	using global::Microsoft.UI.Xaml.Automation;
	using global::System.Runtime.CompilerServices;

	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{ 
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		/// <summary>
		///ResourceDictionary_59_Style_0_Setter_Value_0_ControlTemplate_0
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ59_StyΞ0_Set_ValΞ0_ConTem
		{
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentButtonHiddenSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentButtonStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentButtonVisibleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AllToolbuttonsVisibleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InteractiveModeButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LimitedToolbuttonsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ExitHotDesignButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_RestoreButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_RevertButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToolbuttonStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _VisualButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ZoomFlyoutButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canBeReused: true);
			
	
			private global::Microsoft.UI.Xaml.Controls.Grid ControlTemplateRoot(object __ResourceOwner_1)
			{
				var __that = this;
				return global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid(), delegate(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					var visualStateGroup = new global::Microsoft.UI.Xaml.VisualStateGroup();
					visualStateGroup.Name = "ToolbuttonStates";
					visualStateGroup.States.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState(), delegate(global::Microsoft.UI.Xaml.VisualState __p1)
						{
							__p1.StateTriggers.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), delegate(global::Microsoft.UI.Xaml.StateTrigger __p1)
							{
								__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ShowToolsInApp" });
							}
							));
						}
						));
					visualStateGroup.States.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState(), delegate(global::Microsoft.UI.Xaml.VisualState __p1)
						{
							__p1.StateTriggers.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), delegate(global::Microsoft.UI.Xaml.StateTrigger __p1)
							{
								__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ShowAgentButton" });
							}
							));
						}
						));
					global::Microsoft.UI.Xaml.VisualStateManager.GetVisualStateGroups(__p1).Add(visualStateGroup);
					__p1.Children.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackPanel()
					{
						Children =
						{
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button() { Content = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Image(), delegate(global::Microsoft.UI.Xaml.Controls.Image __p1)
							{
								__p1.Source = (global::Microsoft.UI.Xaml.Media.ImageSource)((global::Microsoft.UI.Xaml.Markup.IMarkupExtensionOverrides)new global::Uno.UI.HotDesign.Client.Controls.MarkupExtensions.EmbeddedImageExtension() { ResourcePath = "Uno.UI.HotDesign.Client.Core.Assets.ExitHotDesignMode.png" }).ProvideValue(global::Uno.UI.Helpers.MarkupHelper.CreateParserContext(__p1, typeof(global::Microsoft.UI.Xaml.Controls.Image), "Source", typeof(global::Microsoft.UI.Xaml.Media.ImageSource), (__ResourceOwner_1 as global::Uno.UI.IXamlResourceDictionaryProvider)?.GetResourceDictionary() ?? __ResourceOwner_1));
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							) }, delegate(global::Microsoft.UI.Xaml.Controls.Button __p1)
							{
								__that._component_0 = __p1;
								__nameScope.RegisterName("PART_ExitHotDesignButton", __p1);
								__that.PART_ExitHotDesignButton = __p1;
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "StopHotDesignCommand" });
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EntryToolingButtonStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, "ControlStrokeColorDefaultBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Exit Hot Design");
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							),
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.CheckBox() { Content = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Image(), delegate(global::Microsoft.UI.Xaml.Controls.Image __p1)
							{
								__p1.Source = (global::Microsoft.UI.Xaml.Media.ImageSource)((global::Microsoft.UI.Xaml.Markup.IMarkupExtensionOverrides)new global::Uno.UI.HotDesign.Client.Controls.MarkupExtensions.EmbeddedImageExtension() { ResourcePath = "Uno.UI.HotDesign.Client.Core.Assets.StagingMeans.png" }).ProvideValue(global::Uno.UI.Helpers.MarkupHelper.CreateParserContext(__p1, typeof(global::Microsoft.UI.Xaml.Controls.Image), "Source", typeof(global::Microsoft.UI.Xaml.Media.ImageSource), (__ResourceOwner_1 as global::Uno.UI.IXamlResourceDictionaryProvider)?.GetResourceDictionary() ?? __ResourceOwner_1));
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							) }, delegate(global::Microsoft.UI.Xaml.Controls.CheckBox __p1)
							{
								__that._component_1 = __p1;
								__nameScope.RegisterName("AgentButton", __p1);
								__that.AgentButton = __p1;
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsAgentMode" });
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "SelectVisualModeCommand" });
								global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Agent mode");
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SegmentedCheckboxStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							),
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.CheckBox() { Content = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Image(), delegate(global::Microsoft.UI.Xaml.Controls.Image __p1)
							{
								__p1.Source = (global::Microsoft.UI.Xaml.Media.ImageSource)((global::Microsoft.UI.Xaml.Markup.IMarkupExtensionOverrides)new global::Uno.UI.HotDesign.Client.Controls.MarkupExtensions.EmbeddedImageExtension() { ResourcePath = "Uno.UI.HotDesign.Client.Core.Assets.Eye.png" }).ProvideValue(global::Uno.UI.Helpers.MarkupHelper.CreateParserContext(__p1, typeof(global::Microsoft.UI.Xaml.Controls.Image), "Source", typeof(global::Microsoft.UI.Xaml.Media.ImageSource), (__ResourceOwner_1 as global::Uno.UI.IXamlResourceDictionaryProvider)?.GetResourceDictionary() ?? __ResourceOwner_1));
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							) }, delegate(global::Microsoft.UI.Xaml.Controls.CheckBox __p1)
							{
								__that._component_2 = __p1;
								__nameScope.RegisterName("VisualButton", __p1);
								__that.VisualButton = __p1;
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsVisualMode" });
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "SelectVisualModeCommand" });
								global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Design mode");
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SegmentedCheckboxStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							),
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.CheckBox() { Content = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Image(), delegate(global::Microsoft.UI.Xaml.Controls.Image __p1)
							{
								__p1.Source = (global::Microsoft.UI.Xaml.Media.ImageSource)((global::Microsoft.UI.Xaml.Markup.IMarkupExtensionOverrides)new global::Uno.UI.HotDesign.Client.Controls.MarkupExtensions.EmbeddedImageExtension() { ResourcePath = "Uno.UI.HotDesign.Client.Core.Assets.InteractiveMeansGreen.png" }).ProvideValue(global::Uno.UI.Helpers.MarkupHelper.CreateParserContext(__p1, typeof(global::Microsoft.UI.Xaml.Controls.Image), "Source", typeof(global::Microsoft.UI.Xaml.Media.ImageSource), (__ResourceOwner_1 as global::Uno.UI.IXamlResourceDictionaryProvider)?.GetResourceDictionary() ?? __ResourceOwner_1));
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							) }, delegate(global::Microsoft.UI.Xaml.Controls.CheckBox __p1)
							{
								__that._component_3 = __p1;
								__nameScope.RegisterName("InteractiveModeButton", __p1);
								__that.InteractiveModeButton = __p1;
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsInteractiveMode" });
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "SelectVisualModeCommand" });
								global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Enter Interactive Mode");
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SegmentedCheckboxStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							),
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button() { Content = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon { IsParsing = true }, delegate(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
							{
								__that._component_5 = __p1;
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_Undo", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							) }, delegate(global::Microsoft.UI.Xaml.Controls.Button __p1)
							{
								__that._component_6 = __p1;
								__nameScope.RegisterName("PART_RevertButton", __p1);
								__that.PART_RevertButton = __p1;
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "RevertLastChangeCommand" });
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "SecondaryToolingButtonStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "CanRevert" });
								global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Undo");
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							),
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button() { Content = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon { IsParsing = true }, delegate(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
							{
								__that._component_7 = __p1;
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_Redo", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							) }, delegate(global::Microsoft.UI.Xaml.Controls.Button __p1)
							{
								__that._component_8 = __p1;
								__nameScope.RegisterName("PART_RestoreButton", __p1);
								__that.PART_RestoreButton = __p1;
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "RestoreLastChangeCommand" });
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "SecondaryToolingButtonStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "CanRestore" });
								global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Redo");
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							),
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button()
							{
								Flyout = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.ZoomSizeFlyout() { Placement = global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.Right }, delegate(global::Uno.UI.HotDesign.Client.Controls.ZoomSizeFlyout __p1)
								{
									__that._component_9 = __p1;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_9, __nameScope);
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Flyout.FlyoutPresenterStyleProperty, "HD_FlyoutToolBarPresenterStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								}
								),
								Content = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon { IsParsing = true }, delegate(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
								{
									__that._component_11 = __p1;
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_ZoomSizeFlyout", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									__p1.CreationComplete();
								}
								)
							}, delegate(global::Microsoft.UI.Xaml.Controls.Button __p1)
							{
								__that._component_10 = __p1;
								__nameScope.RegisterName("ZoomFlyoutButton", __p1);
								__that.ZoomFlyoutButton = __p1;
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "SecondaryToolingButtonStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ZoomFlyoutViewModel" });
								global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Form factor and Zoom");
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							),
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton()
							{
								Content = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon { IsParsing = true }, delegate(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
								{
									__that._component_12 = __p1;
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_ThemeSwitcherMoon", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									__p1.CreationComplete();
								}
								)
							}
							, delegate(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton __p1)
							{
								__that._component_13 = __p1;
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ToolingToggleButtonStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ZoomFlyoutViewModel.IsDark", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay });
								global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Toggle Theme");
								global::Uno.Themes.ControlExtensions.SetAlternateContent(__p1, global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon { IsParsing = true }, delegate(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
								{
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_ThemeSwitcherSun", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									__p1.CreationComplete();
								}
								));
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}
							),
						}
					}, delegate(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
					{
						__that._component_4 = __p1;
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.StackPanel.BorderBrushProperty, "ControlStrokeColorDefaultBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "ControlAltFillColorSecondaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					}
					));
				});
			}
	
		}
	}
}
