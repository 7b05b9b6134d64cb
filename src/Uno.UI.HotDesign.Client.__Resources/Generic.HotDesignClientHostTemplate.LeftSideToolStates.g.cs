using System.Runtime.CompilerServices;
using System.ComponentModel;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace Uno.UI.HotDesign.Client.__Resources
{
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class ComponentBuilder
			{
				internal void ApplyLeftSideVisibleState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName("LeftSideVisibleState", (object)__p1);
					__that.LeftSideVisibleState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "LeftSideVisibleState";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._PART_LeftSideGridSubject, "Visibility"),
							Value = (object)"Visible",
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._LeftSideGridTranslateTransformSubject, "X"),
							Value = (object)"0",
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._LeftSideGridSplitterSubject, "Visibility"),
							Value = (object)"Visible",
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._PART_LeftSideColumnDefinitionSubject, "Width"),
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(setter =>
						{
							setter.SetBinding("Value", new global::Microsoft.UI.Xaml.Data.Binding
							{
								Path = "LeftSideWidth",
							});
						}));
					});
				}

				internal void ApplyLeftSideStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					template.__nameScope.RegisterName("LeftSideStates", (object)__p1);
					__that.LeftSideStates = __p1;
				}

				internal void ApplyLeftSideToolsToolboxAndTreeVisibleToNoneTransition(global::Microsoft.UI.Xaml.VisualTransition __p1)
				{
					__that._component_103 = __p1;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_103, template.__nameScope);
					__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("LongAnimationDuration"/* Key used to resolve a resource defined as {StaticResource LongAnimationDuration} */!, typeof(global::Microsoft.UI.Xaml.Duration), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()/* x:Uid resolution context */)!;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(__p1, () =>
					{
						var xamlApply = __p1/* The instance to use to invoke the lazy lambda */;

						var instance2 = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard()
						{
							Children = 
							{
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames = 
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
										{
											Value = (object)"Collapsed",
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(keyFrame =>
										{
											__that._component_104 = keyFrame;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_104, template.__nameScope);
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration"/* Key used to resolve a resource defined as {StaticResource LongAnimationDuration} */, isThemeResourceExtension: false, false/* is the x:IsLazy attribute set to True? */, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()/* Resource resolution context */);
										}),
									},
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ToolboxContainer");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, template._ToolboxContainerSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Visibility");
								}),
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames = 
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
										{
											Value = (object)"Collapsed",
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(keyFrame =>
										{
											__that._component_105 = keyFrame;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_105, template.__nameScope);
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration"/* Key used to resolve a resource defined as {StaticResource LongAnimationDuration} */, isThemeResourceExtension: false, false/* is the x:IsLazy attribute set to True? */, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()/* Resource resolution context */);
										}),
									},
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "HierarchyContainer");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, template._HierarchyContainerSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Visibility");
								}),
							},
						};
						xamlApply.Storyboard = instance2;
					});
				}

				internal void ApplyLeftSideToolsToolboxVisibleToNoneTransition(global::Microsoft.UI.Xaml.VisualTransition __p1)
				{
					__that._component_106 = __p1;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_106, template.__nameScope);
					__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("LongAnimationDuration"/* Key used to resolve a resource defined as {StaticResource LongAnimationDuration} */!, typeof(global::Microsoft.UI.Xaml.Duration), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()/* x:Uid resolution context */)!;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(__p1, () =>
					{
						var xamlApply = __p1/* The instance to use to invoke the lazy lambda */;

						var instance2 = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard()
						{
							Children = 
							{
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames = 
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
										{
											Value = (object)"Collapsed",
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(keyFrame =>
										{
											__that._component_107 = keyFrame;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_107, template.__nameScope);
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration"/* Key used to resolve a resource defined as {StaticResource LongAnimationDuration} */, isThemeResourceExtension: false, false/* is the x:IsLazy attribute set to True? */, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()/* Resource resolution context */);
										}),
									},
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ToolboxContainer");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, template._ToolboxContainerSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Visibility");
								}),
							},
						};
						xamlApply.Storyboard = instance2;
					});
				}

				internal void ApplyLeftSideToolsTreeVisibleToNoneTransition(global::Microsoft.UI.Xaml.VisualTransition __p1)
				{
					__that._component_108 = __p1;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_108, template.__nameScope);
					__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("LongAnimationDuration"/* Key used to resolve a resource defined as {StaticResource LongAnimationDuration} */!, typeof(global::Microsoft.UI.Xaml.Duration), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()/* x:Uid resolution context */)!;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(__p1, () =>
					{
						var xamlApply = __p1/* The instance to use to invoke the lazy lambda */;

						var instance2 = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard()
						{
							Children = 
							{
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames = 
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
										{
											Value = (object)"Collapsed",
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(keyFrame =>
										{
											__that._component_109 = keyFrame;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_109, template.__nameScope);
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration"/* Key used to resolve a resource defined as {StaticResource LongAnimationDuration} */, isThemeResourceExtension: false, false/* is the x:IsLazy attribute set to True? */, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()/* Resource resolution context */);
										}),
									},
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "HierarchyContainer");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, template._HierarchyContainerSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Visibility");
								}),
							},
						};
						xamlApply.Storyboard = instance2;
					});
				}

				internal void ApplyLeftSideToolsNoneState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName("LeftSideToolsNone", (object)__p1);
					__that.LeftSideToolsNone = __p1;
				}

				internal void ApplyLeftSideToolsToolboxVisibleState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName("LeftSideToolsToolboxVisible", (object)__p1);
					__that.LeftSideToolsToolboxVisible = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "LeftSideToolsToolboxVisible";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._ToolboxContainerSubject, "Visibility"),
							Value = (object)"Visible",
						});
					});
				}

				internal void ApplyLeftSideToolsTreeVisibleState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName("LeftSideToolsTreeVisible", (object)__p1);
					__that.LeftSideToolsTreeVisible = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "LeftSideToolsTreeVisible";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._HierarchyContainerSubject, "Visibility"),
							Value = (object)"Visible",
						});
					});
				}

				internal void ApplyLeftSideToolsToolboxAndTreeVisibleState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName("LeftSideToolsToolboxAndTreeVisible", (object)__p1);
					__that.LeftSideToolsToolboxAndTreeVisible = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "LeftSideToolsToolboxAndTreeVisible";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._LeftMiddleGridSplitterSubject, "Visibility"),
							Value = (object)"Visible",
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._ToolboxContainerSubject, "Visibility"),
							Value = (object)"Visible",
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._HierarchyContainerSubject, "Visibility"),
							Value = (object)"Visible",
						});
					});
				}

				internal void ApplyLeftSideToolStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					template.__nameScope.RegisterName("LeftSideToolStates", (object)__p1);
					__that.LeftSideToolStates = __p1;
				}

			}

		}

	}

}
