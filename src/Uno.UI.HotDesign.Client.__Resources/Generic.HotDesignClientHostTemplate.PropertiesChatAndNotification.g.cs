namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			private void ApplyProperties(global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView element)
			{
				__nameScope.RegisterName("Properties", element);
				this.Properties = element;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyDisablePropertiesGrid(global::Microsoft.UI.Xaml.Controls.Grid element)
			{
				_component_33 = element;
				__nameScope.RegisterName("DisablePropertiesGrid", element);
				this.DisablePropertiesGrid = element;
				var __resourceBinder0 = global::Uno.UI.ResourceResolverSingleton.Instance;
				var context0 = global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext();
				__resourceBinder0.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SmokeFillColorDefaultBrush", true, false, context0);
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviors0 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(element);
				behaviors0.Add(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
						{
							EventName = "Tapped",
							Actions =
							{
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(),
									new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler59(e =>
									{
										e.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "ToggleDesignModeCommand" });
									}
								)),
							}
						}
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyPropertyGridViewContainer(global::Microsoft.UI.Xaml.Controls.Grid element)
			{
				__nameScope.RegisterName("PropertyGridViewContainer", element);
				this.PropertyGridViewContainer = element;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyPropertyGridViewContainerStub(global::Microsoft.UI.Xaml.ElementStub stub)
			{
				stub.Name = "PropertyGridViewContainer";
				_PropertyGridViewContainerSubject.ElementInstance = stub;
				_component_34 = stub;
			}

			private object BuildChatViewContainer()
			{
				var chatViewContainer = new global::Microsoft.UI.Xaml.Controls.Grid
				{
					IsParsing = true,
					Name = "ChatViewContainer",
					Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
				};
				var chat = new global::Uno.UI.HotDesign.Chat.ChatView
				{
					IsParsing = true,
					Name = "Chat",
				};
				((global::Uno.UI.HotDesign.BaseToolWindowControl)chat).IsActive = true;
				chatViewContainer.Children.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(chat, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler61(ApplyChat)));
				return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(chatViewContainer, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ApplyChatViewContainer));
			}

			private void ApplyChat(global::Uno.UI.HotDesign.Chat.ChatView element)
			{
				__nameScope.RegisterName("Chat", element);
				this.Chat = element;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyChatViewContainer(global::Microsoft.UI.Xaml.Controls.Grid element)
			{
				__nameScope.RegisterName("ChatViewContainer", element);
				this.ChatViewContainer = element;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyChatViewContainerStub(global::Microsoft.UI.Xaml.ElementStub stub)
			{
				stub.Name = "ChatViewContainer";
				_ChatViewContainerSubject.ElementInstance = stub;
			}

			private void ApplyRightSideGrid(global::Microsoft.UI.Xaml.Controls.Grid element)
			{
				_component_35 = element;
				__nameScope.RegisterName("PART_RightSideGrid", element);
				this.PART_RightSideGrid = element;
				var __resourceBinder1 = global::Uno.UI.ResourceResolverSingleton.Instance;
				var context1 = global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext();
				__resourceBinder1.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "HD_BorderStrokeSolidBrush", true, false, context1);
				__resourceBinder1.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", true, false, context1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(element, 4);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyRightSideGridStub(global::Microsoft.UI.Xaml.ElementStub stub)
			{
				stub.Name = "PART_RightSideGrid";
				_PART_RightSideGridSubject.ElementInstance = stub;
				_component_36 = stub;
			}

			private void ApplyNotificationBoxTranslateTransform(global::Microsoft.UI.Xaml.Media.TranslateTransform transform)
			{
				__nameScope.RegisterName("NotificationBoxTranslateTransform", transform);
				this.NotificationBoxTranslateTransform = transform;
			}

			private void ApplyCopyIcon(global::Microsoft.UI.Xaml.Controls.PathIcon element)
			{
				_component_37 = element;
				var __resourceBinder2 = global::Uno.UI.ResourceResolverSingleton.Instance;
				var context2 = global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext();
				__resourceBinder2.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_Copy_Large", false, false, context2);
				__resourceBinder2.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", false, false, context2);
				__resourceBinder2.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "HD_FixOnBackgroundBrush", false, false, context2);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyNotificationMessageText(global::Microsoft.UI.Xaml.Controls.TextBlock element)
			{
				_component_38 = element;
				var __resourceBinder3 = global::Uno.UI.ResourceResolverSingleton.Instance;
				var context3 = global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext();
				__resourceBinder3.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "HD_FixOnBackgroundBrush", false, false, context3);
				__resourceBinder3.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", false, false, context3);
				element.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "NotificationMessage" });
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyNotificationBox(global::Microsoft.UI.Xaml.Controls.Border element)
			{
				_component_39 = element;
				__nameScope.RegisterName("NotificationBox", element);
				this.NotificationBox = element;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(element, 5);
				var __resourceBinder4 = global::Uno.UI.ResourceResolverSingleton.Instance;
				var context4 = global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext();
				__resourceBinder4.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_FixBackgroundBrush", false, false, context4);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyNotificationContainerStrokeIcon(global::Microsoft.UI.Xaml.Controls.PathIcon element)
			{
				_component_40 = element;
				var __resourceBinder5 = global::Uno.UI.ResourceResolverSingleton.Instance;
				var context5 = global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext();
				__resourceBinder5.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_AgentNotificationContainerStroke", false, false, context5);
				__resourceBinder5.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "SolidBackgroundFillColorTertiaryBrush", true, false, context5);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyNotificationContainerIcon(global::Microsoft.UI.Xaml.Controls.PathIcon element)
			{
				_component_41 = element;
				var __resourceBinder6 = global::Uno.UI.ResourceResolverSingleton.Instance;
				var context6 = global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext();
				__resourceBinder6.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_AgentNotificationContainer", false, false, context6);
				__resourceBinder6.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "HD_BackgroundBrush", true, false, context6);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyNotificationView(global::Microsoft.UI.Xaml.Controls.Grid element)
			{
				__nameScope.RegisterName("NotificationView", element);
				this.NotificationView = element;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(element, 2);
				var behaviors1 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(element);
				behaviors1.Add(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
						{
							EventName = "Tapped",
							Actions =
							{
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(),
									new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler59(e =>
									{
										e.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "OpenNotificationCommand" });
									}
								)),
							}
						}
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyNotificationViewPathIcon(global::Microsoft.UI.Xaml.Controls.PathIcon element)
			{
				_component_42 = element;
				__nameScope.RegisterName("NotificationViewPathIcon", element);
				this.NotificationViewPathIcon = element;
				var __resourceBinder8 = global::Uno.UI.ResourceResolverSingleton.Instance;
				var context8 = global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext();
				__resourceBinder8.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_Agent", false, false, context8);
				__resourceBinder8.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextFillColorPrimaryBrush", true, false, context8);
				__resourceBinder8.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", false, false, context8);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyNotificationViewText(global::Microsoft.UI.Xaml.Controls.TextBlock element)
			{
				_component_43 = element;
				element.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "DataContext.NotificationViewText", ElementName = _NotificationViewSubject });
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(element, 1);
				var __resourceBinder9 = global::Uno.UI.ResourceResolverSingleton.Instance;
				var context9 = global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext();
				__resourceBinder9.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", true, false, context9);
				__resourceBinder9.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)element, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", false, false, context9);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplyNotificationCopyGrid(global::Microsoft.UI.Xaml.Controls.Grid element)
			{
				var pathIconStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "NotificationViewPathIconStates" };

				var successState = new global::Microsoft.UI.Xaml.VisualState { Name = "NotificationViewPathIconSuccess" };
				successState.StateTriggers.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ApplySuccessStateTrigger)));
				pathIconStates.States.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(successState, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplySuccessState)));

				var errorState = new global::Microsoft.UI.Xaml.VisualState { Name = "NotificationViewPathIconError" };
				errorState.StateTriggers.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ApplyErrorStateTrigger)));
				pathIconStates.States.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(errorState, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyErrorState)));

				global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(element, new global::Microsoft.UI.Xaml.VisualStateGroup[]
				{
					Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(pathIconStates, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyNotificationViewPathIconStates)),
				});

				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviors2 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(element);
				behaviors2.Add(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
						{
							EventName = "PointerReleased",
							Actions =
							{
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(),
									new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler59(ApplyCopyMessageAction)),
							}
						}
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private void ApplySuccessStateTrigger(global::Microsoft.UI.Xaml.StateTrigger trigger)
			{
				_component_44 = trigger;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_44, __nameScope);
				trigger.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "DataContext.IsNotificationViewSuccessMessage", ElementName = _NotificationViewSubject });
			}
		}
	}
}
