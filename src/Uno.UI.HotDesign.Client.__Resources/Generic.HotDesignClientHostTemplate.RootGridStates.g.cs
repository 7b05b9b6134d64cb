#pragma warning disable
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Text;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Collections;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml.Controls;
using ApplyExtensions = global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions;
namespace Uno.UI.HotDesign.Client.__Resources {
    internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7 {
        public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem {
            internal sealed partial class ComponentBuilder {
                internal void ApplyHotDesignRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1) {
                    template.__nameScope.RegisterName(@"HotDesignRootGrid", __p1);
                    __that.HotDesignRootGrid = (global::Microsoft.UI.Xaml.Controls.Grid)__p1;
                    global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection __collection = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors((global::Microsoft.UI.Xaml.DependencyObject)__p1);
                    AddChangeStateBehavior(__collection, @"LeftSideHiddenState", StateTriggerBindings.leftSideHiddenStateBehaviorHandler ??= new ApplyExtensions.XamlApplyHandler64(StateTriggerBindings.Instance.ApplyLeftSideHiddenStateBehavior));
                    AddChangeStateBehavior(__collection, @"LeftSideVisibleState", StateTriggerBindings.leftSideVisibleStateBehaviorHandler ??= new ApplyExtensions.XamlApplyHandler64(StateTriggerBindings.Instance.ApplyLeftSideVisibleStateBehavior));
                    AddChangeStateBehavior(__collection, @"RightSideHiddenState", StateTriggerBindings.rightSideHiddenStateBehaviorHandler ??= new ApplyExtensions.XamlApplyHandler64(StateTriggerBindings.Instance.ApplyRightSideHiddenStateBehavior));
                    AddChangeStateBehavior(__collection, @"RightSideVisibleState", StateTriggerBindings.rightSideVisibleStateBehaviorHandler ??= new ApplyExtensions.XamlApplyHandler64(StateTriggerBindings.Instance.ApplyRightSideVisibleStateBehavior));
                    AddChangeStateBehavior(__collection, @"RightSideToolsNone", StateTriggerBindings.rightSideToolsNoneBehaviorHandler ??= new ApplyExtensions.XamlApplyHandler64(StateTriggerBindings.Instance.ApplyRightSideToolsNoneBehavior));
                    AddChangeStateBehavior(__collection, @"RightSideToolsAgentVisible", StateTriggerBindings.rightSideToolsAgentVisibleBehaviorHandler ??= new ApplyExtensions.XamlApplyHandler64(StateTriggerBindings.Instance.ApplyRightSideToolsAgentVisibleBehavior));
                    AddChangeStateBehavior(__collection, @"RightSideToolsPropertiesVisible", StateTriggerBindings.rightSideToolsPropertiesVisibleBehaviorHandler ??= new ApplyExtensions.XamlApplyHandler64(StateTriggerBindings.Instance.ApplyRightSideToolsPropertiesVisibleBehavior));
                    AddChangeStateBehavior(__collection, @"LeftSideToolsNone", StateTriggerBindings.leftSideToolsNoneBehaviorHandler ??= new ApplyExtensions.XamlApplyHandler64(StateTriggerBindings.Instance.ApplyLeftSideToolsNoneBehavior));
                    AddChangeStateBehavior(__collection, @"LeftSideToolsToolboxVisible", StateTriggerBindings.leftSideToolsToolboxVisibleBehaviorHandler ??= new ApplyExtensions.XamlApplyHandler64(StateTriggerBindings.Instance.ApplyLeftSideToolsToolboxVisibleBehavior));
                    AddChangeStateBehavior(__collection, @"LeftSideToolsTreeVisible", StateTriggerBindings.leftSideToolsTreeVisibleBehaviorHandler ??= new ApplyExtensions.XamlApplyHandler64(StateTriggerBindings.Instance.BindLeftSideToolsTreeVisibleBehaviorIsActive));
                    AddChangeStateBehavior(__collection, @"LeftSideToolsToolboxAndTreeVisible", StateTriggerBindings.leftSideToolsToolboxAndTreeVisibleBehaviorHandler ??= new ApplyExtensions.XamlApplyHandler64(StateTriggerBindings.Instance.BindLeftSideToolsToolboxAndTreeVisibleBehaviorIsActive));

                    global::Microsoft.UI.Xaml.VisualStateGroup[] groups = new global::Microsoft.UI.Xaml.VisualStateGroup[25];

                    groups[0] = CreateGroup(@"AdornersLayerStates", adornersLayerStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyAdornersLayerStatesGroup), null,
                        CreateTriggeredState(@"AdornersLayerActive", StateTriggerBindings.adornersLayerActiveStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindAdornersLayerActiveStateTriggerIsActive), adornersLayerActiveStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyAdornersLayerActiveState)));

                    groups[1] = CreateGroup(@"HotDesignStates", hotDesignStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyHotDesignStatesGroup), null,
                        CreateTriggeredState(@"HotDesignInactive", StateTriggerBindings.hotDesignInactiveStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindHotDesignInactiveStateTriggerIsActive), hotDesignInactiveStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyHotDesignInactiveState)),
                        CreateTriggeredState(@"HotDesignActive", StateTriggerBindings.hotDesignActiveStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindHotDesignActiveStateTriggerIsActive), hotDesignActiveStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyHotDesignActiveState)),
                        CreateTriggeredState(@"HotDesignActiveNoZoom", StateTriggerBindings.hotDesignActiveNoZoomStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindHotDesignActiveNoZoomStateTriggerIsActive), hotDesignActiveNoZoomStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyHotDesignActiveNoZoomState)));

                    groups[2] = CreateGroup(@"DesignModeStates", designModeStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyDesignModeStatesGroup), null,
                        CreateTriggeredState(@"DesignModeActive", StateTriggerBindings.designModeActiveStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindDesignModeActiveStateTriggerIsActive), designModeActiveStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyDesignModeActiveState)),
                        CreateTriggeredState(@"DesignModeDisabled", StateTriggerBindings.designModeDisabledStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindDesignModeDisabledStateTriggerIsActive), designModeDisabledStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyDesignModeDisabledState)));

                    groups[3] = CreateGroup(@"AgentOverlayStates", agentOverlayStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyAgentOverlayStatesGroup), null,
                        CreateTriggeredState(@"AgentOverlayActiveState", StateTriggerBindings.agentOverlayActiveStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindAgentOverlayActiveStateTriggerIsActive), agentOverlayActiveStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyAgentOverlayActiveState)));

                    groups[4] = CreateGroup(@"AgentStates", agentStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyAgentStatesGroup), null,
                        CreateTriggeredState(@"AgentModeActiveState", StateTriggerBindings.agentModeActiveStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindAgentModeActiveStateTriggerIsActive), agentModeActiveStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyAgentModeActiveState)),
                        CreateState(@"AgentDisabled", agentDisabledStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyAgentDisabledState)));

                    groups[5] = CreateGroup(@"AgentChatStates", agentChatStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyAgentChatStatesGroup), null,
                        CreateTriggeredState(@"AgentChatActiveState", StateTriggerBindings.agentChatActiveStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindAgentChatActiveStateTriggerIsActive), agentChatActiveStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyAgentChatActiveState)),
                        CreateTriggeredState(@"AgentChatDisabled", StateTriggerBindings.agentChatDisabledStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindAgentChatDisabledStateTriggerIsActive), agentChatDisabledStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyAgentChatDisabledState)));

                    groups[6] = CreateGroup(@"AgentNotificationVisibleStates", agentNotificationVisibleStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyAgentNotificationVisibleStatesGroup), null,
                        CreateTriggeredState(@"AgentNotificationVisibleState", StateTriggerBindings.agentNotificationVisibleStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindAgentNotificationVisibleStateTriggerIsActive), agentNotificationVisibleStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyAgentNotificationVisibleState)));

                    groups[7] = CreateGroup(@"AgentPreviewStates", agentPreviewStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyAgentPreviewStatesGroup), null,
                        CreateTriggeredState(@"AgentPreview", StateTriggerBindings.agentPreviewStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindAgentPreviewStateTriggerIsActive), agentPreviewStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyAgentPreviewState)),
                        CreateState(@"AgentNoPreview", agentNoPreviewStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyAgentNoPreviewState)));

                    groups[8] = CreateGroup(@"AgentGenerationStates", agentGenerationStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyAgentGenerationStatesGroup), null,
                        CreateTriggeredState(@"AgentGenerating", StateTriggerBindings.agentGeneratingStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindAgentGeneratingStateTriggerIsActive), agentGeneratingStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyAgentGeneratingState)),
                        CreateState(@"AgentNotGenerating", agentNotGeneratingStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyAgentNotGeneratingState)));

                    groups[9] = CreateGroup(@"EditorModes", editorModesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyEditorModesGroup), null,
                        CreateTriggeredState(@"NoEditor", StateTriggerBindings.noEditorStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindNoEditorStateTriggerIsActive), noEditorStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyNoEditorState)),
                        CreateTriggeredState(@"DefaultEditor", StateTriggerBindings.defaultEditorStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindDefaultEditorStateTriggerIsActive), defaultEditorStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyDefaultEditorState)),
                        CreateTriggeredState(@"StoryEditor", StateTriggerBindings.storyEditorStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindStoryEditorStateTriggerIsActive), storyEditorStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyStoryEditorState)),
                        CreateTriggeredState(@"TemplateEditor", StateTriggerBindings.templateEditorStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindTemplateEditorStateTriggerIsActive), templateEditorStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyTemplateEditorState)),
                        CreateTriggeredState(@"InPlaceEditor", StateTriggerBindings.inPlaceEditorStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindInPlaceEditorStateTriggerIsActive), inPlaceEditorStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyInPlaceEditorState)));

                    groups[10] = CreateGroup(@"BreadbrumbStates", breadbrumbStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyBreadbrumbStatesGroup), null,
                        CreateTriggeredState(@"NotEmptyBreadcrumbState", StateTriggerBindings.notEmptyBreadcrumbStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindNotEmptyBreadcrumbStateTriggerIsActive), notEmptyBreadcrumbStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyNotEmptyBreadcrumbState)));

                    groups[11] = CreateGroup(@"ShowDataContextNavigationStates", showDataContextNavigationStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyShowDataContextNavigationStatesGroup), null,
                        CreateTriggeredState(@"ShowDataContextNavigationState", StateTriggerBindings.showDataContextNavigationStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindShowDataContextNavigationStateTriggerIsActive), showDataContextNavigationStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyShowDataContextNavigationState)));

                    groups[12] = CreateGroup(@"RightSideStates", rightSideStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyRightSideStatesGroup),
                        new[] {
                            CreateTransition(@"RightSideVisibleState", @"RightSideHiddenState", rightSideVisibleToHiddenTransitionHandler ??= new ApplyExtensions.XamlApplyHandler65(ApplyRightSideVisibleToHiddenTransition)),
                            CreateTransition(null, @"RightSideVisibleState", toRightSideVisibleTransitionHandler ??= new ApplyExtensions.XamlApplyHandler65(ApplyToRightSideVisibleTransition)),
                        },
                        CreateState(@"RightSideHiddenState", rightSideHiddenStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyRightSideHiddenState)),
                        CreateState(@"RightSideVisibleState", rightSideVisibleStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyRightSideVisibleState)));

                    groups[13] = CreateGroup(@"RightSideToolStates", rightSideToolStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyRightSideToolStatesGroup),
                        new[] {
                            CreateTransition(@"RightSideToolsPropertiesVisible", @"RightSideToolsNone", rightSideToolsPropertiesVisibleToNoneTransitionHandler ??= new ApplyExtensions.XamlApplyHandler65(ApplyRightSideToolsPropertiesVisibleToNoneTransition)),
                            CreateTransition(@"RightSideToolsAgentVisible", @"RightSideToolsNone", rightSideToolsAgentVisibleToNoneTransitionHandler ??= new ApplyExtensions.XamlApplyHandler65(ApplyRightSideToolsAgentVisibleToNoneTransition)),
                        },
                        CreateState(@"RightSideToolsNone", rightSideToolsNoneStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyRightSideToolsNoneState)),
                        CreateState(@"RightSideToolsAgentVisible", rightSideToolsAgentVisibleStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyRightSideToolsAgentVisibleState)),
                        CreateState(@"RightSideToolsPropertiesVisible", rightSideToolsPropertiesVisibleStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyRightSideToolsPropertiesVisibleState)));

                    groups[14] = CreateGroup(@"LeftSideStates", leftSideStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyLeftSideStatesGroup),
                        new[] {
                            CreateTransition(@"LeftSideVisibleState", @"LeftSideHiddenState", leftSideVisibleToHiddenTransitionHandler ??= new ApplyExtensions.XamlApplyHandler65(ApplyLeftSideVisibleToHiddenTransition)),
                            CreateTransition(null, @"LeftSideVisibleState", toLeftSideVisibleTransitionHandler ??= new ApplyExtensions.XamlApplyHandler65(ApplyToLeftSideVisibleTransition)),
                        },
                        CreateState(@"LeftSideHiddenState", leftSideHiddenStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyLeftSideHiddenState)),
                        CreateState(@"LeftSideVisibleState", leftSideVisibleStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyLeftSideVisibleState)));

                    groups[15] = CreateGroup(@"LeftSideToolStates", leftSideToolStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyLeftSideToolStatesGroup),
                        new[] {
                            CreateTransition(@"LeftSideToolsToolboxAndTreeVisible", @"LeftSideToolsNone", leftSideToolsToolboxAndTreeVisibleToNoneTransitionHandler ??= new ApplyExtensions.XamlApplyHandler65(ApplyLeftSideToolsToolboxAndTreeVisibleToNoneTransition)),
                            CreateTransition(@"LeftSideToolsToolboxVisible", @"LeftSideToolsNone", leftSideToolsToolboxVisibleToNoneTransitionHandler ??= new ApplyExtensions.XamlApplyHandler65(ApplyLeftSideToolsToolboxVisibleToNoneTransition)),
                            CreateTransition(@"LeftSideToolsTreeVisible", @"LeftSideToolsNone", leftSideToolsTreeVisibleToNoneTransitionHandler ??= new ApplyExtensions.XamlApplyHandler65(ApplyLeftSideToolsTreeVisibleToNoneTransition)),
                        },
                        CreateState(@"LeftSideToolsNone", leftSideToolsNoneStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyLeftSideToolsNoneState)),
                        CreateState(@"LeftSideToolsToolboxVisible", leftSideToolsToolboxVisibleStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyLeftSideToolsToolboxVisibleState)),
                        CreateState(@"LeftSideToolsTreeVisible", leftSideToolsTreeVisibleStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyLeftSideToolsTreeVisibleState)),
                        CreateState(@"LeftSideToolsToolboxAndTreeVisible", leftSideToolsToolboxAndTreeVisibleStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyLeftSideToolsToolboxAndTreeVisibleState)));

                    groups[16] = CreateGroup(@"InterstitialOverlayStates", interstitialOverlayStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyInterstitialOverlayStatesGroup), null,
                        CreateTriggeredState(@"InterstitialOverlayHidden", StateTriggerBindings.interstitialOverlayHiddenStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindInterstitialOverlayHiddenStateTriggerIsActive), interstitialOverlayHiddenStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyInterstitialOverlayHiddenState)),
                        CreateTriggeredState(@"InterstitialOverlayVisible", StateTriggerBindings.interstitialOverlayVisibleStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindInterstitialOverlayVisibleStateTriggerIsActive), interstitialOverlayVisibleStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyInterstitialOverlayVisibleState)));

                    groups[17] = CreateGroup(@"HotDesignIntroStates", hotDesignIntroStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyHotDesignIntroStatesGroup), null,
                        CreateState(@"HotDesignIntroHiddenState", hotDesignIntroHiddenStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyHotDesignIntroHiddenState)),
                        CreateTriggeredState(@"HotDesignIntroVisibleState", StateTriggerBindings.hotDesignIntroVisibleStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindHotDesignIntroVisibleStateTriggerIsActive), hotDesignIntroVisibleStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyHotDesignIntroVisibleState)));

                    groups[18] = CreateGroup(@"NotificationStates", notificationStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyNotificationStatesGroup), null,
                        CreateTriggeredState(@"NotificationHidden", StateTriggerBindings.notificationHiddenStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindNotificationHiddenStateTriggerIsActive), notificationHiddenStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyNotificationHiddenState)),
                        CreateTriggeredState(@"NotificationVisible", StateTriggerBindings.notificationVisibleStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindNotificationVisibleStateTriggerIsActive), notificationVisibleStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyNotificationVisibleState)));

                    groups[19] = CreateGroup(@"InterstitialMessageStates", interstitialMessageStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyInterstitialMessageStatesGroup), null,
                        CreateState(@"DefaultInterstitialMessageState", defaultInterstitialMessageStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyDefaultInterstitialMessageState)),
                        CreateTriggeredState(@"UndoInterstitialMessageState", StateTriggerBindings.undoInterstitialMessageStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindUndoInterstitialMessageStateTriggerIsActive), undoInterstitialMessageStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyUndoInterstitialMessageState)),
                        CreateTriggeredState(@"RedoInterstitialMessageState", StateTriggerBindings.redoInterstitialMessageStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindRedoInterstitialMessageStateTriggerIsActive), redoInterstitialMessageStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyRedoInterstitialMessageState)));

                    groups[20] = CreateGroup(@"StoriesFeatureStates", storiesFeatureStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyStoriesFeatureStatesGroup), null,
                        CreateTriggeredState(@"StoriesEnabledState", StateTriggerBindings.storiesEnabledStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindStoriesEnabledStateTriggerIsActive), storiesEnabledStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyStoriesEnabledState)));

                    groups[21] = CreateGroup(@"AppModeStates", appModeStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyAppModeStatesGroup), null,
                        CreateTriggeredState(@"EditApplicationState", StateTriggerBindings.editApplicationStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindEditApplicationStateTriggerIsActive), editApplicationStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyEditApplicationState)),
                        CreateTriggeredState(@"EditDesignState", StateTriggerBindings.editDesignStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindEditDesignStateTriggerIsActive), editDesignStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyEditDesignState)));

                    groups[22] = CreateGroup(@"VisibleToolboxesStates", visibleToolboxesStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyVisibleToolboxesStatesGroup), null,
                        CreateTriggeredState(@"AppToolboxState", StateTriggerBindings.appToolboxStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindAppToolboxStateTriggerIsActive), appToolboxStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyAppToolboxState)),
                        CreateTriggeredState(@"DesignToolboxState", StateTriggerBindings.designToolboxStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindDesignToolboxStateTriggerIsActive), designToolboxStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyDesignToolboxState)));

                    groups[23] = CreateGroup(@"StoryIntroStates", storyIntroStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyStoryIntroStatesGroup), null,
                        CreateTriggeredState(@"StoryIntroVisible", StateTriggerBindings.storyIntroVisibleStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindStoryIntroVisibleStateTriggerIsActive), storyIntroVisibleStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyStoryIntroVisibleState)),
                        CreateTriggeredState(@"StoryIntroCollapsed", StateTriggerBindings.storyIntroCollapsedStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindStoryIntroCollapsedStateTriggerIsActive), storyIntroCollapsedStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyStoryIntroCollapsedState)));

                    groups[24] = CreateGroup(@"LeftSideWidthStates", leftSideWidthStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyLeftSideWidthStatesGroup), null,
                        CreateState(@"Wide", wideStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyWideState)),
                        CreateTriggeredState(@"Narrow", StateTriggerBindings.narrowStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindNarrowStateTriggerIsActive), narrowStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyNarrowState)),
                        CreateTriggeredState(@"Narrowest", StateTriggerBindings.narrowestStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerBindings.Instance.BindNarrowestStateTriggerIsActive), narrowestStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyNarrowestState)));

                    global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups((global::Microsoft.UI.Xaml.FrameworkElement)__p1, (global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualStateGroup>)groups);
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
                }

                private static void AddChangeStateBehavior(global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviors, string stateName, ApplyExtensions.XamlApplyHandler64 handler) {
                    behaviors.Add((global::Microsoft.UI.Xaml.DependencyObject)ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.ChangeStateBehavior { StateName = stateName }, handler));
                }

                private static global::Microsoft.UI.Xaml.VisualState CreateState(string name, ApplyExtensions.XamlApplyHandler7 stateHandler) {
                    global::Microsoft.UI.Xaml.VisualState state = new global::Microsoft.UI.Xaml.VisualState { Name = name };
                    return ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(state, stateHandler);
                }

                private static global::Microsoft.UI.Xaml.VisualState CreateTriggeredState(string name, ApplyExtensions.XamlApplyHandler33 triggerHandler, ApplyExtensions.XamlApplyHandler7 stateHandler) {
                    global::Microsoft.UI.Xaml.VisualState state = new global::Microsoft.UI.Xaml.VisualState { Name = name };
                    state.StateTriggers.Add((global::Microsoft.UI.Xaml.StateTriggerBase)ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), triggerHandler));
                    return ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(state, stateHandler);
                }

                private static global::Microsoft.UI.Xaml.VisualTransition CreateTransition(string from, string to, ApplyExtensions.XamlApplyHandler65 transitionHandler) {
                    global::Microsoft.UI.Xaml.VisualTransition transition = new global::Microsoft.UI.Xaml.VisualTransition();
                    if (from != null) {
                        transition.From = from;
                    }
                    transition.To = to;
                    return ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(transition, transitionHandler);
                }

                private static global::Microsoft.UI.Xaml.VisualStateGroup CreateGroup(string name, ApplyExtensions.XamlApplyHandler8 groupHandler, global::Microsoft.UI.Xaml.VisualTransition[] transitions, params global::Microsoft.UI.Xaml.VisualState[] states) {
                    global::Microsoft.UI.Xaml.VisualStateGroup group = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = name };
                    if (transitions != null) {
                        foreach (global::Microsoft.UI.Xaml.VisualTransition transition in transitions) {
                            group.Transitions.Add(transition);
                        }
                    }
                    foreach (global::Microsoft.UI.Xaml.VisualState state in states) {
                        group.States.Add(state);
                    }
                    return ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(group, groupHandler);
                }
            }
        }
    }
}
#pragma warning restore
