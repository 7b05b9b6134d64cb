#pragma warning disable 1591

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0
			{
				get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Border _component_10
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_10_Holder.Instance;
				set => _component_10_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.VisualTransition _component_100
			{
				get => (global::Microsoft.UI.Xaml.VisualTransition)_component_100_Holder.Instance;
				set => _component_100_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_101
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_101_Holder.Instance;
				set => _component_101_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_102
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_102_Holder.Instance;
				set => _component_102_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.VisualTransition _component_103
			{
				get => (global::Microsoft.UI.Xaml.VisualTransition)_component_103_Holder.Instance;
				set => _component_103_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_104
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_104_Holder.Instance;
				set => _component_104_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_105
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_105_Holder.Instance;
				set => _component_105_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.VisualTransition _component_106
			{
				get => (global::Microsoft.UI.Xaml.VisualTransition)_component_106_Holder.Instance;
				set => _component_106_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_107
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_107_Holder.Instance;
				set => _component_107_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.VisualTransition _component_108
			{
				get => (global::Microsoft.UI.Xaml.VisualTransition)_component_108_Holder.Instance;
				set => _component_108_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_109
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_109_Holder.Instance;
				set => _component_109_Holder.Instance = value;
			}
			private global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay _component_11
			{
				get => (global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay)_component_11_Holder.Instance;
				set => _component_11_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_110
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_110_Holder.Instance;
				set => _component_110_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_111
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_111_Holder.Instance;
				set => _component_111_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_112
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_112_Holder.Instance;
				set => _component_112_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_113
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_113_Holder.Instance;
				set => _component_113_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_114
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_114_Holder.Instance;
				set => _component_114_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_115
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_115_Holder.Instance;
				set => _component_115_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_116
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_116_Holder.Instance;
				set => _component_116_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_117
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_117_Holder.Instance;
				set => _component_117_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_118
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_118_Holder.Instance;
				set => _component_118_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_119
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_119_Holder.Instance;
				set => _component_119_Holder.Instance = value;
			}
			private global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor _component_12
			{
				get => (global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor)_component_12_Holder.Instance;
				set => _component_12_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_120
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_120_Holder.Instance;
				set => _component_120_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_121
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_121_Holder.Instance;
				set => _component_121_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_122
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_122_Holder.Instance;
				set => _component_122_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_123
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_123_Holder.Instance;
				set => _component_123_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_124
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_124_Holder.Instance;
				set => _component_124_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Border _component_13
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_13_Holder.Instance;
				set => _component_13_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_14
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_14_Holder.Instance;
				set => _component_14_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_15
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_15_Holder.Instance;
				set => _component_15_Holder.Instance = value;
			}
			private global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer _component_16
			{
				get => (global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer)_component_16_Holder.Instance;
				set => _component_16_Holder.Instance = value;
			}
			private global::Uno.UI.HotDesign.Client.Controls.StoryInteractionOverlay _component_17
			{
				get => (global::Uno.UI.HotDesign.Client.Controls.StoryInteractionOverlay)_component_17_Holder.Instance;
				set => _component_17_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_18
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_18_Holder.Instance;
				set => _component_18_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_19
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_19_Holder.Instance;
				set => _component_19_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_2
			{
				get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.ElementStub _component_20
			{
				get => (global::Microsoft.UI.Xaml.ElementStub)_component_20_Holder.Instance;
				set => _component_20_Holder.Instance = value;
			}
			private global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter _component_21
			{
				get => (global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter)_component_21_Holder.Instance;
				set => _component_21_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_22
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_22_Holder.Instance;
				set => _component_22_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.ElementStub _component_23
			{
				get => (global::Microsoft.UI.Xaml.ElementStub)_component_23_Holder.Instance;
				set => _component_23_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_24
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_24_Holder.Instance;
				set => _component_24_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.ElementStub _component_25
			{
				get => (global::Microsoft.UI.Xaml.ElementStub)_component_25_Holder.Instance;
				set => _component_25_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_26
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_26_Holder.Instance;
				set => _component_26_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_27
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_27_Holder.Instance;
				set => _component_27_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_28
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_28_Holder.Instance;
				set => _component_28_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_29
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_29_Holder.Instance;
				set => _component_29_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_3
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.ElementStub _component_30
			{
				get => (global::Microsoft.UI.Xaml.ElementStub)_component_30_Holder.Instance;
				set => _component_30_Holder.Instance = value;
			}
			private global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter _component_31
			{
				get => (global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter)_component_31_Holder.Instance;
				set => _component_31_Holder.Instance = value;
			}
			private global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter _component_32
			{
				get => (global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter)_component_32_Holder.Instance;
				set => _component_32_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_33
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_33_Holder.Instance;
				set => _component_33_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.ElementStub _component_34
			{
				get => (global::Microsoft.UI.Xaml.ElementStub)_component_34_Holder.Instance;
				set => _component_34_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_35
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_35_Holder.Instance;
				set => _component_35_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.ElementStub _component_36
			{
				get => (global::Microsoft.UI.Xaml.ElementStub)_component_36_Holder.Instance;
				set => _component_36_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_37
			{
				get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_37_Holder.Instance;
				set => _component_37_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_38
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_38_Holder.Instance;
				set => _component_38_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Border _component_39
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_39_Holder.Instance;
				set => _component_39_Holder.Instance = value;
			}
			private global::Uno.Toolkit.UI.TabBar _component_4
			{
				get => (global::Uno.Toolkit.UI.TabBar)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_40
			{
				get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_40_Holder.Instance;
				set => _component_40_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_41
			{
				get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_41_Holder.Instance;
				set => _component_41_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_42
			{
				get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_42_Holder.Instance;
				set => _component_42_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_43
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_43_Holder.Instance;
				set => _component_43_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.StateTrigger _component_44
			{
				get => (global::Microsoft.UI.Xaml.StateTrigger)_component_44_Holder.Instance;
				set => _component_44_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_45
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_45_Holder.Instance;
				set => _component_45_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.StateTrigger _component_46
			{
				get => (global::Microsoft.UI.Xaml.StateTrigger)_component_46_Holder.Instance;
				set => _component_46_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_47
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_47_Holder.Instance;
				set => _component_47_Holder.Instance = value;
			}
			private global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction _component_48
			{
				get => (global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction)_component_48_Holder.Instance;
				set => _component_48_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TeachingTip _component_49
			{
				get => (global::Microsoft.UI.Xaml.Controls.TeachingTip)_component_49_Holder.Instance;
				set => _component_49_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_5
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_5_Holder.Instance;
				set => _component_5_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Border _component_50
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_50_Holder.Instance;
				set => _component_50_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.ProgressRing _component_51
			{
				get => (global::Microsoft.UI.Xaml.Controls.ProgressRing)_component_51_Holder.Instance;
				set => _component_51_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_52
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_52_Holder.Instance;
				set => _component_52_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_53
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_53_Holder.Instance;
				set => _component_53_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_54
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_54_Holder.Instance;
				set => _component_54_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_55
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_55_Holder.Instance;
				set => _component_55_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_56
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_56_Holder.Instance;
				set => _component_56_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_57
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_57_Holder.Instance;
				set => _component_57_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_58
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_58_Holder.Instance;
				set => _component_58_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_59
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_59_Holder.Instance;
				set => _component_59_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_6
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_6_Holder.Instance;
				set => _component_6_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_60
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_60_Holder.Instance;
				set => _component_60_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_61
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_61_Holder.Instance;
				set => _component_61_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_62
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_62_Holder.Instance;
				set => _component_62_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_63
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_63_Holder.Instance;
				set => _component_63_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_64
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_64_Holder.Instance;
				set => _component_64_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_65
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_65_Holder.Instance;
				set => _component_65_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_66
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_66_Holder.Instance;
				set => _component_66_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_67
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_67_Holder.Instance;
				set => _component_67_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_68
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_68_Holder.Instance;
				set => _component_68_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_69
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_69_Holder.Instance;
				set => _component_69_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_7
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_7_Holder.Instance;
				set => _component_7_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_70
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_70_Holder.Instance;
				set => _component_70_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_71
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_71_Holder.Instance;
				set => _component_71_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_72
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_72_Holder.Instance;
				set => _component_72_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_73
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_73_Holder.Instance;
				set => _component_73_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_74
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_74_Holder.Instance;
				set => _component_74_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_75
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_75_Holder.Instance;
				set => _component_75_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_76
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_76_Holder.Instance;
				set => _component_76_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_77
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_77_Holder.Instance;
				set => _component_77_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_78
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_78_Holder.Instance;
				set => _component_78_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_79
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_79_Holder.Instance;
				set => _component_79_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Border _component_8
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_8_Holder.Instance;
				set => _component_8_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_80
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_80_Holder.Instance;
				set => _component_80_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_81
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_81_Holder.Instance;
				set => _component_81_Holder.Instance = value;
			}
		}
	}
}
