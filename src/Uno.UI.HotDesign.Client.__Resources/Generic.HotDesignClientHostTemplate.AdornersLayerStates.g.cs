#pragma warning disable 105 // Using directives may be duplicated in implicit and generated usings
#if !__SKIA__
#endif
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Uno.UI;
#if !USING_TOOLKIT
#endif
using Microsoft.UI.Xaml.Markup;
using Uno;
using IPoint = System.Drawing.Point;
using Microsoft.UI.Xaml.Data;
using Uno.Toolkit.UI;
#pragma warning restore 105

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal void RegisterAdornersLayerActive(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("AdornersLayerActive", __p1);
				__that.AdornersLayerActive = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "AdornersLayerActive";
					__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_AdornersLayerSubject, "Visibility"),
						Value = "Visible"
					});
				});
			}

			internal void RegisterAdornersLayerStates(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				__nameScope.RegisterName("AdornersLayerStates", __p1);
				__that.AdornersLayerStates = __p1;
			}

			internal void RegisterHotDesignInactive(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("HotDesignInactive", __p1);
				__that.HotDesignInactive = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "HotDesignInactive";
				});
			}
		}
	}
}
