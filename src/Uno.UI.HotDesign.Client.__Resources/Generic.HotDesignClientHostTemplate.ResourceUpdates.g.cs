#pragma warning disable
namespace Uno.UI.HotDesign.Client.__Resources
{
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{

			// Update resource bindings
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_0));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_1));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_2));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_3));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_4));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_5));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_6));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_7));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_8));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_9));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_10));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_11));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_12));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_13));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_14));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_15));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_16));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_17));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_18));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_19));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_20));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_21));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_22));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_23));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_24));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_25));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_26));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_27));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_28));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_29));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_30));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_31));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_32));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_33));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_34));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_35));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_36));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_37));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_38));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_39));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_40));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_41));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_42));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_43));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_44));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_45));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_46));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_47));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_48));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_49));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_50));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_51));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_52));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_53));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_54));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_55));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_56));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_57));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_58));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_59));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_60), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_62), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_63), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_64), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_65), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_66), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_67), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_68), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_69), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_70), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_71), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_72), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_73), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_74));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_75), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_76), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_77), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_78), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_79), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_80), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_81), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_82), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_83));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_84), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_85));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_86), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_87), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_88), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_89));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_90), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_91), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_92));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_93), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_94));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_95), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_96));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_97), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_98), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_99), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_100));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_101), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_102), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_103));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_104), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_105), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_106));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_107), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_108));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_109), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_110), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_111), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_112), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_113), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_114), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_115), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_116), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_117), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_118), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_119), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_120), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_121), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_122), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_123), (_component_61));
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((_component_124), (_component_61));
			}

			// Stop tracking for UpdateResources
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
				}

		}
	}
}
