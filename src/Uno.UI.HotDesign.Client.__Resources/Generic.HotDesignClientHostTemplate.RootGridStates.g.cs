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
            internal sealed partial class sc {
                internal void ewx(global::Microsoft.UI.Xaml.Controls.Grid __p1) {
                    eje.__nameScope.RegisterName(@"HotDesignRootGrid", __p1);
                    __that.HotDesignRootGrid = (global::Microsoft.UI.Xaml.Controls.Grid)__p1;
                    global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection __collection = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors((global::Microsoft.UI.Xaml.DependencyObject)__p1);
                    AddChangeStateBehavior(__collection, @"LeftSideHiddenState", sa.edw ??= new ApplyExtensions.XamlApplyHandler64(sa.ect.ehb));
                    AddChangeStateBehavior(__collection, @"LeftSideVisibleState", sa.edx ??= new ApplyExtensions.XamlApplyHandler64(sa.ect.ehc));
                    AddChangeStateBehavior(__collection, @"RightSideHiddenState", sa.edy ??= new ApplyExtensions.XamlApplyHandler64(sa.ect.ehd));
                    AddChangeStateBehavior(__collection, @"RightSideVisibleState", sa.edz ??= new ApplyExtensions.XamlApplyHandler64(sa.ect.ehe));
                    AddChangeStateBehavior(__collection, @"RightSideToolsNone", sa.eea ??= new ApplyExtensions.XamlApplyHandler64(sa.ect.ehf));
                    AddChangeStateBehavior(__collection, @"RightSideToolsAgentVisible", sa.eeb ??= new ApplyExtensions.XamlApplyHandler64(sa.ect.ehg));
                    AddChangeStateBehavior(__collection, @"RightSideToolsPropertiesVisible", sa.eec ??= new ApplyExtensions.XamlApplyHandler64(sa.ect.ehh));
                    AddChangeStateBehavior(__collection, @"LeftSideToolsNone", sa.eed ??= new ApplyExtensions.XamlApplyHandler64(sa.ect.ehi));
                    AddChangeStateBehavior(__collection, @"LeftSideToolsToolboxVisible", sa.eee ??= new ApplyExtensions.XamlApplyHandler64(sa.ect.ehj));
                    AddChangeStateBehavior(__collection, @"LeftSideToolsTreeVisible", sa.eef ??= new ApplyExtensions.XamlApplyHandler64(sa.ect.ehk));
                    AddChangeStateBehavior(__collection, @"LeftSideToolsToolboxAndTreeVisible", sa.eeg ??= new ApplyExtensions.XamlApplyHandler64(sa.ect.ehl));

                    global::Microsoft.UI.Xaml.VisualStateGroup[] groups = new global::Microsoft.UI.Xaml.VisualStateGroup[25];

                    groups[0] = CreateGroup(@"AdornersLayerStates", ela ??= new ApplyExtensions.XamlApplyHandler8(ewz), null,
                        CreateTriggeredState(@"AdornersLayerActive", sa.eeh ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ehm), ekz ??= new ApplyExtensions.XamlApplyHandler7(ewy)));

                    groups[1] = CreateGroup(@"HotDesignStates", elx ??= new ApplyExtensions.XamlApplyHandler8(exw), null,
                        CreateTriggeredState(@"HotDesignInactive", sa.eei ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ehn), elb ??= new ApplyExtensions.XamlApplyHandler7(exa)),
                        CreateTriggeredState(@"HotDesignActive", sa.eej ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eho), elv ??= new ApplyExtensions.XamlApplyHandler7(exb)),
                        CreateTriggeredState(@"HotDesignActiveNoZoom", sa.eek ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ehp), elw ??= new ApplyExtensions.XamlApplyHandler7(exv)));

                    groups[2] = CreateGroup(@"DesignModeStates", emj ??= new ApplyExtensions.XamlApplyHandler8(eyi), null,
                        CreateTriggeredState(@"DesignModeActive", sa.eel ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ehq), eme ??= new ApplyExtensions.XamlApplyHandler7(exx)),
                        CreateTriggeredState(@"DesignModeDisabled", sa.eem ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ehr), emi ??= new ApplyExtensions.XamlApplyHandler7(eye)));

                    groups[3] = CreateGroup(@"AgentOverlayStates", eml ??= new ApplyExtensions.XamlApplyHandler8(eyk), null,
                        CreateTriggeredState(@"AgentOverlayActiveState", sa.een ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ehs), emk ??= new ApplyExtensions.XamlApplyHandler7(eyj)));

                    groups[4] = CreateGroup(@"AgentStates", emo ??= new ApplyExtensions.XamlApplyHandler8(eyn), null,
                        CreateTriggeredState(@"AgentModeActiveState", sa.eeo ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eht), emm ??= new ApplyExtensions.XamlApplyHandler7(eyl)),
                        CreateState(@"AgentDisabled", emn ??= new ApplyExtensions.XamlApplyHandler7(eym)));

                    groups[5] = CreateGroup(@"AgentChatStates", emv ??= new ApplyExtensions.XamlApplyHandler8(eyu), null,
                        CreateTriggeredState(@"AgentChatActiveState", sa.eep ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ehu), emq ??= new ApplyExtensions.XamlApplyHandler7(eyo)),
                        CreateTriggeredState(@"AgentChatDisabled", sa.eeq ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ehv), emu ??= new ApplyExtensions.XamlApplyHandler7(eyq)));

                    groups[6] = CreateGroup(@"AgentNotificationVisibleStates", emx ??= new ApplyExtensions.XamlApplyHandler8(eyw), null,
                        CreateTriggeredState(@"AgentNotificationVisibleState", sa.eer ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ehw), emw ??= new ApplyExtensions.XamlApplyHandler7(eyv)));

                    groups[7] = CreateGroup(@"AgentPreviewStates", ena ??= new ApplyExtensions.XamlApplyHandler8(eyz), null,
                        CreateTriggeredState(@"AgentPreview", sa.ees ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ehx), emy ??= new ApplyExtensions.XamlApplyHandler7(eyx)),
                        CreateState(@"AgentNoPreview", emz ??= new ApplyExtensions.XamlApplyHandler7(eyy)));

                    groups[8] = CreateGroup(@"AgentGenerationStates", end ??= new ApplyExtensions.XamlApplyHandler8(ezc), null,
                        CreateTriggeredState(@"AgentGenerating", sa.eet ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ehy), enb ??= new ApplyExtensions.XamlApplyHandler7(eza)),
                        CreateState(@"AgentNotGenerating", enc ??= new ApplyExtensions.XamlApplyHandler7(ezb)));

                    groups[9] = CreateGroup(@"EditorModes", eno ??= new ApplyExtensions.XamlApplyHandler8(ezn), null,
                        CreateTriggeredState(@"NoEditor", sa.eeu ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ehz), ene ??= new ApplyExtensions.XamlApplyHandler7(ezd)),
                        CreateTriggeredState(@"DefaultEditor", sa.eev ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eia), eng ??= new ApplyExtensions.XamlApplyHandler7(eze)),
                        CreateTriggeredState(@"StoryEditor", sa.eew ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eib), eni ??= new ApplyExtensions.XamlApplyHandler7(ezg)),
                        CreateTriggeredState(@"TemplateEditor", sa.eex ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eic), enk ??= new ApplyExtensions.XamlApplyHandler7(ezi)),
                        CreateTriggeredState(@"InPlaceEditor", sa.eey ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eid), enn ??= new ApplyExtensions.XamlApplyHandler7(ezk)));

                    groups[10] = CreateGroup(@"BreadbrumbStates", enq ??= new ApplyExtensions.XamlApplyHandler8(ezp), null,
                        CreateTriggeredState(@"NotEmptyBreadcrumbState", sa.eez ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eie), enp ??= new ApplyExtensions.XamlApplyHandler7(ezo)));

                    groups[11] = CreateGroup(@"ShowDataContextNavigationStates", ens ??= new ApplyExtensions.XamlApplyHandler8(ezr), null,
                        CreateTriggeredState(@"ShowDataContextNavigationState", sa.efa ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eif), enr ??= new ApplyExtensions.XamlApplyHandler7(ezq)));

                    groups[12] = CreateGroup(@"RightSideStates", eoh ??= new ApplyExtensions.XamlApplyHandler8(fag),
                        new[] {
                            CreateTransition(@"RightSideVisibleState", @"RightSideHiddenState", eny ??= new ApplyExtensions.XamlApplyHandler65(ezs)),
                            CreateTransition(null, @"RightSideVisibleState", eoe ??= new ApplyExtensions.XamlApplyHandler65(ezy)),
                        },
                        CreateState(@"RightSideHiddenState", eof ??= new ApplyExtensions.XamlApplyHandler7(fae)),
                        CreateState(@"RightSideVisibleState", eog ??= new ApplyExtensions.XamlApplyHandler7(faf)));

                    groups[13] = CreateGroup(@"RightSideToolStates", eor ??= new ApplyExtensions.XamlApplyHandler8(faq),
                        new[] {
                            CreateTransition(@"RightSideToolsPropertiesVisible", @"RightSideToolsNone", eok ??= new ApplyExtensions.XamlApplyHandler65(fah)),
                            CreateTransition(@"RightSideToolsAgentVisible", @"RightSideToolsNone", eon ??= new ApplyExtensions.XamlApplyHandler65(fak)),
                        },
                        CreateState(@"RightSideToolsNone", eoo ??= new ApplyExtensions.XamlApplyHandler7(fan)),
                        CreateState(@"RightSideToolsAgentVisible", eop ??= new ApplyExtensions.XamlApplyHandler7(fao)),
                        CreateState(@"RightSideToolsPropertiesVisible", eoq ??= new ApplyExtensions.XamlApplyHandler7(fap)));

                    groups[14] = CreateGroup(@"LeftSideStates", epg ??= new ApplyExtensions.XamlApplyHandler8(fbf),
                        new[] {
                            CreateTransition(@"LeftSideVisibleState", @"LeftSideHiddenState", eox ??= new ApplyExtensions.XamlApplyHandler65(far)),
                            CreateTransition(null, @"LeftSideVisibleState", epd ??= new ApplyExtensions.XamlApplyHandler65(fax)),
                        },
                        CreateState(@"LeftSideHiddenState", epe ??= new ApplyExtensions.XamlApplyHandler7(fbd)),
                        CreateState(@"LeftSideVisibleState", epf ??= new ApplyExtensions.XamlApplyHandler7(fbe)));

                    groups[15] = CreateGroup(@"LeftSideToolStates", epw ??= new ApplyExtensions.XamlApplyHandler8(fbv),
                        new[] {
                            CreateTransition(@"LeftSideToolsToolboxAndTreeVisible", @"LeftSideToolsNone", epl ??= new ApplyExtensions.XamlApplyHandler65(fbg)),
                            CreateTransition(@"LeftSideToolsToolboxVisible", @"LeftSideToolsNone", epo ??= new ApplyExtensions.XamlApplyHandler65(fbl)),
                            CreateTransition(@"LeftSideToolsTreeVisible", @"LeftSideToolsNone", epr ??= new ApplyExtensions.XamlApplyHandler65(fbo)),
                        },
                        CreateState(@"LeftSideToolsNone", eps ??= new ApplyExtensions.XamlApplyHandler7(fbr)),
                        CreateState(@"LeftSideToolsToolboxVisible", ept ??= new ApplyExtensions.XamlApplyHandler7(fbs)),
                        CreateState(@"LeftSideToolsTreeVisible", epu ??= new ApplyExtensions.XamlApplyHandler7(fbt)),
                        CreateState(@"LeftSideToolsToolboxAndTreeVisible", epv ??= new ApplyExtensions.XamlApplyHandler7(fbu)));

                    groups[16] = CreateGroup(@"InterstitialOverlayStates", eqe ??= new ApplyExtensions.XamlApplyHandler8(fcd), null,
                        CreateTriggeredState(@"InterstitialOverlayHidden", sa.efj ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eio), eqa ??= new ApplyExtensions.XamlApplyHandler7(fbw)),
                        CreateTriggeredState(@"InterstitialOverlayVisible", sa.efk ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eip), eqd ??= new ApplyExtensions.XamlApplyHandler7(fca)));

                    groups[17] = CreateGroup(@"HotDesignIntroStates", eqh ??= new ApplyExtensions.XamlApplyHandler8(fcg), null,
                        CreateState(@"HotDesignIntroHiddenState", eqf ??= new ApplyExtensions.XamlApplyHandler7(fce)),
                        CreateTriggeredState(@"HotDesignIntroVisibleState", sa.efl ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eiq), eqg ??= new ApplyExtensions.XamlApplyHandler7(fcf)));

                    groups[18] = CreateGroup(@"NotificationStates", eqp ??= new ApplyExtensions.XamlApplyHandler8(fco), null,
                        CreateTriggeredState(@"NotificationHidden", sa.efm ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eir), eql ??= new ApplyExtensions.XamlApplyHandler7(fch)),
                        CreateTriggeredState(@"NotificationVisible", sa.efn ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eis), eqo ??= new ApplyExtensions.XamlApplyHandler7(fcl)));

                    groups[19] = CreateGroup(@"InterstitialMessageStates", eqt ??= new ApplyExtensions.XamlApplyHandler8(fcs), null,
                        CreateState(@"DefaultInterstitialMessageState", eqq ??= new ApplyExtensions.XamlApplyHandler7(fcp)),
                        CreateTriggeredState(@"UndoInterstitialMessageState", sa.efo ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eit), eqr ??= new ApplyExtensions.XamlApplyHandler7(fcq)),
                        CreateTriggeredState(@"RedoInterstitialMessageState", sa.efp ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eiu), eqs ??= new ApplyExtensions.XamlApplyHandler7(fcr)));

                    groups[20] = CreateGroup(@"StoriesFeatureStates", eqv ??= new ApplyExtensions.XamlApplyHandler8(fcu), null,
                        CreateTriggeredState(@"StoriesEnabledState", sa.efq ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eiv), equ ??= new ApplyExtensions.XamlApplyHandler7(fct)));

                    groups[21] = CreateGroup(@"AppModeStates", eqy ??= new ApplyExtensions.XamlApplyHandler8(fcx), null,
                        CreateTriggeredState(@"EditApplicationState", sa.efr ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eiw), eqw ??= new ApplyExtensions.XamlApplyHandler7(fcv)),
                        CreateTriggeredState(@"EditDesignState", sa.efs ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eix), eqx ??= new ApplyExtensions.XamlApplyHandler7(fcw)));

                    groups[22] = CreateGroup(@"VisibleToolboxesStates", erj ??= new ApplyExtensions.XamlApplyHandler8(fdi), null,
                        CreateTriggeredState(@"AppToolboxState", sa.eft ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eiy), erd ??= new ApplyExtensions.XamlApplyHandler7(fcy)),
                        CreateTriggeredState(@"DesignToolboxState", sa.efu ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eiz), eri ??= new ApplyExtensions.XamlApplyHandler7(fdd)));

                    groups[23] = CreateGroup(@"StoryIntroStates", erq ??= new ApplyExtensions.XamlApplyHandler8(fdp), null,
                        CreateTriggeredState(@"StoryIntroVisible", sa.efv ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.eja), erl ??= new ApplyExtensions.XamlApplyHandler7(fdj)),
                        CreateTriggeredState(@"StoryIntroCollapsed", sa.efw ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ejb), erp ??= new ApplyExtensions.XamlApplyHandler7(fdl)));

                    groups[24] = CreateGroup(@"LeftSideWidthStates", eru ??= new ApplyExtensions.XamlApplyHandler8(fdt), null,
                        CreateState(@"Wide", err ??= new ApplyExtensions.XamlApplyHandler7(fdq)),
                        CreateTriggeredState(@"Narrow", sa.efx ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ejc), ers ??= new ApplyExtensions.XamlApplyHandler7(fdr)),
                        CreateTriggeredState(@"Narrowest", sa.efy ??= new ApplyExtensions.XamlApplyHandler33(sa.ect.ejd), ert ??= new ApplyExtensions.XamlApplyHandler7(fds)));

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
