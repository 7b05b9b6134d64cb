using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using Microsoft;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Foundation;
using Windows.UI;
using MediaFactory=Microsoft.UI.Xaml.Media;
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ43_DatTem
		{
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			#pragma warning disable 0169 // The field is never used
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			#pragma warning restore 0169
		}
		public partial class __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem
		{
			#pragma warning disable 0169, 0649
			internal sealed partial class VisualStateHandlers
			{
				internal void ApplyIsSmallDevicesBorderEnabledState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName(@"IsSmallDevicesBorderEnabledState", __p1);
					__that.IsSmallDevicesBorderEnabledState = __p1;
					 Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => { __p1.Name = "IsSmallDevicesBorderEnabledState"; __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceOutSideSubject, "BorderThickness"),Value = "1"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceOutSideSubject, "CornerRadius"),Value = "42"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._MetalEdgeStrokeOutSideSubject, "CornerRadius"),Value = "42"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._MetalEdgeStrokeOutSideSubject, "BorderThickness"),Value = "1"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceDeviceOuterEdgeBackgroundSubject, "CornerRadius"),Value = "42"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceDeviceOuterEdgeShadowSubject, "CornerRadius"),Value = "42"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceDeviceOuterEdgeShadowSubject, "BlurRadius"),Value = "1"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceDeviceOuterEdgeShadowSubject, "ShadowOpacity"),Value = "0.25"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceDeviceOuterEdgeShadowSubject, "Color"),Value = "Black"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceDeviceOuterEdgeShadowSubject, "Background"),Value = "Black"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._MetalEdgeBackgroundSubject, "Visibility"),Value = "Visible"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._MetalEdgeBackgroundSubject, "RadiusX"),Value = "42"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._MetalEdgeBackgroundSubject, "RadiusY"),Value = "42"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundSolidSubject, "Visibility"),Value = "Visible"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundGradientSubject, "Visibility"),Value = "Visible"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._MetalEdgeSpaceSubject, "Padding"),Value = "4"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundShadowSubject, "CornerRadius"),Value = "38"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundShadowSubject, "BlurRadius"),Value = "4"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundShadowSubject, "ShadowOpacity"),Value = "0.75"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundShadowSubject, "Color"),Value = "#FFFFFF"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundShadowSubject, "Background"),Value = "#FFFFFF"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundSubject, "CornerRadius"),Value = "38"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._BlackScreenEdgeSubject, "Margin"),Value = "18,66"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._BlackScreenEdgeSubject, "BorderThickness"),Value = "4"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._RightButtonsSubject, "Visibility"),Value = "Visible"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._LeftButtonsSubject, "Visibility"),Value = "Visible"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._GridAntennasSubject, "Visibility"),Value = "Visible"  } );
					 } );
				}
				internal void ApplyIsLargerDevicesBorderEnabledState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName(@"IsLargerDevicesBorderEnabledState", __p1);
					__that.IsLargerDevicesBorderEnabledState = __p1;
					 Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => { __p1.Name = "IsLargerDevicesBorderEnabledState"; __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceOutSideSubject, "BorderThickness"),Value = "0"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceOutSideSubject, "CornerRadius"),Value = "9"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._MetalEdgeStrokeOutSideSubject, "CornerRadius"),Value = "9"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._MetalEdgeStrokeOutSideSubject, "BorderThickness"),Value = "1"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceDeviceOuterEdgeShadowSubject, "CornerRadius"),Value = "9"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceDeviceOuterEdgeShadowSubject, "BlurRadius"),Value = "1"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceDeviceOuterEdgeShadowSubject, "ShadowOpacity"),Value = "0.25"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceDeviceOuterEdgeShadowSubject, "Color"),Value = "Black"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceDeviceOuterEdgeShadowSubject, "Background"),Value = "Black"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._DeviceDeviceOuterEdgeBackgroundSubject, "CornerRadius"),Value = "9"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._MetalEdgeBackgroundSubject, "Visibility"),Value = "Visible"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._MetalEdgeBackgroundSubject, "RadiusX"),Value = "9"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._MetalEdgeBackgroundSubject, "RadiusY"),Value = "9"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundSolidSubject, "Visibility"),Value = "Visible"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundGradientSubject, "Visibility"),Value = "Visible"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._MetalEdgeSpaceSubject, "Padding"),Value = "2"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundShadowSubject, "CornerRadius"),Value = "7"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundShadowSubject, "BlurRadius"),Value = "4"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundShadowSubject, "ShadowOpacity"),Value = "0.75"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundShadowSubject, "Color"),Value = "#FFFFFF"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundShadowSubject, "Background"),Value = "#FFFFFF"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._SurfaceBackgroundSubject, "CornerRadius"),Value = "7"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._BlackScreenEdgeSubject, "Margin"),Value = "12,24"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._BlackScreenEdgeSubject, "BorderThickness"),Value = "1"  } );
					 __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new TargetPropertyPath(template._BottomButtonsSubject, "Visibility"),Value = "Visible"  } );
					 } );
				}
				internal void ApplyFormFactorsStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					template.__nameScope.RegisterName(@"FormFactorsStates", __p1);
					__that.FormFactorsStates = __p1;
				}
			}
			#pragma warning restore 0169, 0649
		}
	}
}
