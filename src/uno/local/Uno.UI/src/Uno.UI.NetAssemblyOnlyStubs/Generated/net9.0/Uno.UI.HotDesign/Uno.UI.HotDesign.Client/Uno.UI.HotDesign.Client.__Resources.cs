namespace Uno.UI.HotDesign.Client.__Resources
{
	[global::System.CodeDom.Compiler.GeneratedCode("XamlFileGenerator", "1.0.0.0")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.CodeDom.Compiler.GeneratedCode("XamlFileGenerator", "1.0.0.0")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_82 { get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_82_Holder.Instance; set => _component_82_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.Setter _component_83 { get => (global::Microsoft.UI.Xaml.Setter)_component_83_Holder.Instance; set => _component_83_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_84 { get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_84_Holder.Instance; set => _component_84_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.VisualTransition _component_85 { get => (global::Microsoft.UI.Xaml.VisualTransition)_component_85_Holder.Instance; set => _component_85_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_86 { get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_86_Holder.Instance; set => _component_86_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_87 { get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_87_Holder.Instance; set => _component_87_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_88 { get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_88_Holder.Instance; set => _component_88_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.VisualTransition _component_89 { get => (global::Microsoft.UI.Xaml.VisualTransition)_component_89_Holder.Instance; set => _component_89_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.Controls.Border _component_9 { get => (global::Microsoft.UI.Xaml.Controls.Border)_component_9_Holder.Instance; set => _component_9_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_90 { get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_90_Holder.Instance; set => _component_90_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_91 { get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_91_Holder.Instance; set => _component_91_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.VisualTransition _component_92 { get => (global::Microsoft.UI.Xaml.VisualTransition)_component_92_Holder.Instance; set => _component_92_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_93 { get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_93_Holder.Instance; set => _component_93_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.VisualTransition _component_94 { get => (global::Microsoft.UI.Xaml.VisualTransition)_component_94_Holder.Instance; set => _component_94_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_95 { get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_95_Holder.Instance; set => _component_95_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.VisualTransition _component_96 { get => (global::Microsoft.UI.Xaml.VisualTransition)_component_96_Holder.Instance; set => _component_96_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_97 { get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_97_Holder.Instance; set => _component_97_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_98 { get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_98_Holder.Instance; set => _component_98_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_99 { get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_99_Holder.Instance; set => _component_99_Holder.Instance = value; }
			global::Microsoft.UI.Xaml.VisualState AdornersLayerActive { get => (global::Microsoft.UI.Xaml.VisualState)_AdornersLayerActiveSubject.ElementInstance; set => _AdornersLayerActiveSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup AdornersLayerStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_AdornersLayerStatesSubject.ElementInstance; set => _AdornersLayerStatesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer AgentBackgroundAnimatedVisualPlayer { get => (global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer)_AgentBackgroundAnimatedVisualPlayerSubject.ElementInstance; set => _AgentBackgroundAnimatedVisualPlayerSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState AgentChatActiveState { get => (global::Microsoft.UI.Xaml.VisualState)_AgentChatActiveStateSubject.ElementInstance; set => _AgentChatActiveStateSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState AgentChatDisabled { get => (global::Microsoft.UI.Xaml.VisualState)_AgentChatDisabledSubject.ElementInstance; set => _AgentChatDisabledSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup AgentChatStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_AgentChatStatesSubject.ElementInstance; set => _AgentChatStatesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Border AgentDisableDesignerBorder { get => (global::Microsoft.UI.Xaml.Controls.Border)_AgentDisableDesignerBorderSubject.ElementInstance; set => _AgentDisableDesignerBorderSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState AgentDisabled { get => (global::Microsoft.UI.Xaml.VisualState)_AgentDisabledSubject.ElementInstance; set => _AgentDisabledSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState AgentGenerating { get => (global::Microsoft.UI.Xaml.VisualState)_AgentGeneratingSubject.ElementInstance; set => _AgentGeneratingSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid AgentGenerationInProgress { get => (global::Microsoft.UI.Xaml.Controls.Grid)_AgentGenerationInProgressSubject.ElementInstance; set => _AgentGenerationInProgressSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup AgentGenerationStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_AgentGenerationStatesSubject.ElementInstance; set => _AgentGenerationStatesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState AgentModeActiveState { get => (global::Microsoft.UI.Xaml.VisualState)_AgentModeActiveStateSubject.ElementInstance; set => _AgentModeActiveStateSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Border AgentModeBackground { get => (global::Microsoft.UI.Xaml.Controls.Border)_AgentModeBackgroundSubject.ElementInstance; set => _AgentModeBackgroundSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid AgentModeOverlay { get => (global::Microsoft.UI.Xaml.Controls.Grid)_AgentModeOverlaySubject.ElementInstance; set => _AgentModeOverlaySubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState AgentNoPreview { get => (global::Microsoft.UI.Xaml.VisualState)_AgentNoPreviewSubject.ElementInstance; set => _AgentNoPreviewSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState AgentNotGenerating { get => (global::Microsoft.UI.Xaml.VisualState)_AgentNotGeneratingSubject.ElementInstance; set => _AgentNotGeneratingSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState AgentNotificationVisibleState { get => (global::Microsoft.UI.Xaml.VisualState)_AgentNotificationVisibleStateSubject.ElementInstance; set => _AgentNotificationVisibleStateSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup AgentNotificationVisibleStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_AgentNotificationVisibleStatesSubject.ElementInstance; set => _AgentNotificationVisibleStatesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState AgentOverlayActiveState { get => (global::Microsoft.UI.Xaml.VisualState)_AgentOverlayActiveStateSubject.ElementInstance; set => _AgentOverlayActiveStateSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup AgentOverlayStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_AgentOverlayStatesSubject.ElementInstance; set => _AgentOverlayStatesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState AgentPreview { get => (global::Microsoft.UI.Xaml.VisualState)_AgentPreviewSubject.ElementInstance; set => _AgentPreviewSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid AgentPreviewHost { get => (global::Microsoft.UI.Xaml.Controls.Grid)_AgentPreviewHostSubject.ElementInstance; set => _AgentPreviewHostSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup AgentPreviewStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_AgentPreviewStatesSubject.ElementInstance; set => _AgentPreviewStatesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup AgentStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_AgentStatesSubject.ElementInstance; set => _AgentStatesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup AppModeStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_AppModeStatesSubject.ElementInstance; set => _AppModeStatesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid AppModeTabBarGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid)_AppModeTabBarGridSubject.ElementInstance; set => _AppModeTabBarGridSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState AppToolboxState { get => (global::Microsoft.UI.Xaml.VisualState)_AppToolboxStateSubject.ElementInstance; set => _AppToolboxStateSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid AppToolsGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid)_AppToolsGridSubject.ElementInstance; set => _AppToolsGridSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Media.TranslateTransform AppToolsGridTranslateTransform { get => (global::Microsoft.UI.Xaml.Media.TranslateTransform)_AppToolsGridTranslateTransformSubject.ElementInstance; set => _AppToolsGridTranslateTransformSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.TextBlock ApplicationTabTextBlock { get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_ApplicationTabTextBlockSubject.ElementInstance; set => _ApplicationTabTextBlockSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup BreadbrumbStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_BreadbrumbStatesSubject.ElementInstance; set => _BreadbrumbStatesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid Breadcrumb { get => (global::Microsoft.UI.Xaml.Controls.Grid)_BreadcrumbSubject.ElementInstance; set => _BreadcrumbSubject.ElementInstance = value; }
			global::Uno.UI.HotDesign.Chat.ChatView Chat { get => (global::Uno.UI.HotDesign.Chat.ChatView)_ChatSubject.ElementInstance; set => _ChatSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid ChatViewContainer { get => (global::Microsoft.UI.Xaml.Controls.Grid)_ChatViewContainerSubject.ElementInstance; set => _ChatViewContainerSubject.ElementInstance = value; }
			global::Uno.UI.HotDesign.Client.Core.Controls.DataContextNavigation DataContextNavigation { get => (global::Uno.UI.HotDesign.Client.Core.Controls.DataContextNavigation)_DataContextNavigationSubject.ElementInstance; set => _DataContextNavigationSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid DataContextNavigationGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid)_DataContextNavigationGridSubject.ElementInstance; set => _DataContextNavigationGridSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState DefaultEditor { get => (global::Microsoft.UI.Xaml.VisualState)_DefaultEditorSubject.ElementInstance; set => _DefaultEditorSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Border DefaultEditorModeBackground { get => (global::Microsoft.UI.Xaml.Controls.Border)_DefaultEditorModeBackgroundSubject.ElementInstance; set => _DefaultEditorModeBackgroundSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState DefaultInterstitialMessageState { get => (global::Microsoft.UI.Xaml.VisualState)_DefaultInterstitialMessageStateSubject.ElementInstance; set => _DefaultInterstitialMessageStateSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid DesignArea { get => (global::Microsoft.UI.Xaml.Controls.Grid)_DesignAreaSubject.ElementInstance; set => _DesignAreaSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState DesignModeActive { get => (global::Microsoft.UI.Xaml.VisualState)_DesignModeActiveSubject.ElementInstance; set => _DesignModeActiveSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState DesignModeDisabled { get => (global::Microsoft.UI.Xaml.VisualState)_DesignModeDisabledSubject.ElementInstance; set => _DesignModeDisabledSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup DesignModeStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_DesignModeStatesSubject.ElementInstance; set => _DesignModeStatesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.TextBlock DesignTabTextBlock { get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_DesignTabTextBlockSubject.ElementInstance; set => _DesignTabTextBlockSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState DesignToolboxState { get => (global::Microsoft.UI.Xaml.VisualState)_DesignToolboxStateSubject.ElementInstance; set => _DesignToolboxStateSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid DesignToolsGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid)_DesignToolsGridSubject.ElementInstance; set => _DesignToolsGridSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Media.TranslateTransform DesignToolsGridTranslateTransform { get => (global::Microsoft.UI.Xaml.Media.TranslateTransform)_DesignToolsGridTranslateTransformSubject.ElementInstance; set => _DesignToolsGridTranslateTransformSubject.ElementInstance = value; }
			global::Uno.UI.HotDesign.Client.Controls.DeviceFrame DeviceBorder { get => (global::Uno.UI.HotDesign.Client.Controls.DeviceFrame)_DeviceBorderSubject.ElementInstance; set => _DeviceBorderSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid DisablePropertiesGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid)_DisablePropertiesGridSubject.ElementInstance; set => _DisablePropertiesGridSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid DisableToolboxAndElementsGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid)_DisableToolboxAndElementsGridSubject.ElementInstance; set => _DisableToolboxAndElementsGridSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid DisableToolboxAndElementsGridByAgent { get => (global::Microsoft.UI.Xaml.Controls.Grid)_DisableToolboxAndElementsGridByAgentSubject.ElementInstance; set => _DisableToolboxAndElementsGridByAgentSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState EditApplicationState { get => (global::Microsoft.UI.Xaml.VisualState)_EditApplicationStateSubject.ElementInstance; set => _EditApplicationStateSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState EditDesignState { get => (global::Microsoft.UI.Xaml.VisualState)_EditDesignStateSubject.ElementInstance; set => _EditDesignStateSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup EditorModes { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_EditorModesSubject.ElementInstance; set => _EditorModesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Border ExtendedTitleBarSpacer { get => (global::Microsoft.UI.Xaml.Controls.Border)_ExtendedTitleBarSpacerSubject.ElementInstance; set => _ExtendedTitleBarSpacerSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Border ExternalWindowIntroPromptOverlay { get => (global::Microsoft.UI.Xaml.Controls.Border)_ExternalWindowIntroPromptOverlaySubject.ElementInstance; set => _ExternalWindowIntroPromptOverlaySubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid FullScreenOverlaysGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid)_FullScreenOverlaysGridSubject.ElementInstance; set => _FullScreenOverlaysGridSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid FullWindowBackground { get => (global::Microsoft.UI.Xaml.Controls.Grid)_FullWindowBackgroundSubject.ElementInstance; set => _FullWindowBackgroundSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer GeneratingAnimatedVisualPlayer { get => (global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer)_GeneratingAnimatedVisualPlayerSubject.ElementInstance; set => _GeneratingAnimatedVisualPlayerSubject.ElementInstance = value; }
			global::Uno.UI.HotDesign.Hierarchy.HierarchyView Hierarchy { get => (global::Uno.UI.HotDesign.Hierarchy.HierarchyView)_HierarchySubject.ElementInstance; set => _HierarchySubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid HierarchyContainer { get => (global::Microsoft.UI.Xaml.Controls.Grid)_HierarchyContainerSubject.ElementInstance; set => _HierarchyContainerSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.RowDefinition HierarchyRow { get => (global::Microsoft.UI.Xaml.Controls.RowDefinition)_HierarchyRowSubject.ElementInstance; set => _HierarchyRowSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState HotDesignActive { get => (global::Microsoft.UI.Xaml.VisualState)_HotDesignActiveSubject.ElementInstance; set => _HotDesignActiveSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState HotDesignActiveNoZoom { get => (global::Microsoft.UI.Xaml.VisualState)_HotDesignActiveNoZoomSubject.ElementInstance; set => _HotDesignActiveNoZoomSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState HotDesignInactive { get => (global::Microsoft.UI.Xaml.VisualState)_HotDesignInactiveSubject.ElementInstance; set => _HotDesignInactiveSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState HotDesignIntroHiddenState { get => (global::Microsoft.UI.Xaml.VisualState)_HotDesignIntroHiddenStateSubject.ElementInstance; set => _HotDesignIntroHiddenStateSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid HotDesignIntroHost { get => (global::Microsoft.UI.Xaml.Controls.Grid)_HotDesignIntroHostSubject.ElementInstance; set => _HotDesignIntroHostSubject.ElementInstance = value; }
			global::Uno.UI.HotDesign.Client.Controls.HotDesignIntro HotDesignIntroOverlay { get => (global::Uno.UI.HotDesign.Client.Controls.HotDesignIntro)_HotDesignIntroOverlaySubject.ElementInstance; set => _HotDesignIntroOverlaySubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Border HotDesignIntroShowInAppHost { get => (global::Microsoft.UI.Xaml.Controls.Border)_HotDesignIntroShowInAppHostSubject.ElementInstance; set => _HotDesignIntroShowInAppHostSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup HotDesignIntroStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_HotDesignIntroStatesSubject.ElementInstance; set => _HotDesignIntroStatesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState HotDesignIntroVisibleState { get => (global::Microsoft.UI.Xaml.VisualState)_HotDesignIntroVisibleStateSubject.ElementInstance; set => _HotDesignIntroVisibleStateSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid HotDesignRootGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid)_HotDesignRootGridSubject.ElementInstance; set => _HotDesignRootGridSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup HotDesignStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_HotDesignStatesSubject.ElementInstance; set => _HotDesignStatesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState InPlaceEditor { get => (global::Microsoft.UI.Xaml.VisualState)_InPlaceEditorSubject.ElementInstance; set => _InPlaceEditorSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.TextBlock InterstitialMessage { get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_InterstitialMessageSubject.ElementInstance; set => _InterstitialMessageSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualStateGroup InterstitialMessageStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_InterstitialMessageStatesSubject.ElementInstance; set => _InterstitialMessageStatesSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Grid InterstitialOverlay { get => (global::Microsoft.UI.Xaml.Controls.Grid)_InterstitialOverlaySubject.ElementInstance; set => _InterstitialOverlaySubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.VisualState InterstitialOverlayHidden { get => (global::Microsoft.UI.Xaml.VisualState)_InterstitialOverlayHiddenSubject.ElementInstance; set => _InterstitialOverlayHiddenSubject.ElementInstance = value; }
			global::Microsoft.UI.Xaml.Controls.Border InterstitialOverlayHost { get => (global::Microsoft.UI.Xaml.Controls.Border)_InterstitialOverlayHostSubject.ElementInstance; set => _InterstitialOverlayHostSubject.ElementInstance = value; }

		}
	}
}
