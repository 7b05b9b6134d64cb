// Generated-code support for Themes/Generic.xaml: the dictionary of the generated resources (Get_N) under their keys, and the registration
// of the default styles, which the generated pieces call but do not contain. Keys are the control types of the implicit styles and the
// keys their BasedOn names.
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.HotReload;
using Uno.UI.HotDesign.CommunityToolkit.Controls;
using Uno.UI.Xaml;

namespace Uno.UI.HotDesign.Client;

public sealed partial class GlobalStaticResources
{
	internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		/// <summary>
		/// Casts the shared Instance to this singleton type and runs the registration on it. The
		/// cast throws if Instance is of another type.
		/// </summary>
		internal static void RegisterDefaultStyles_Generic_ee410d91c59ff6c58a12493b1bff17e7()
			=> ((ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7)Instance).RegisterDefaultStyles_Generic_ee410d91c59ff6c58a12493b1bff17e7_Core();

		private ResourceDictionary CreateResourceDictionary_Generic_ee410d91c59ff6c58a12493b1bff17e7()
		{
			var dictionary = new ResourceDictionary();
			// Each entry stores a WeakResourceInitializer that wraps this singleton and a Get_N
			// method group, not the resource itself, so filling the dictionary builds no style.
			// The indexer assignment overwrites, so a repeated key keeps the later Get_N.
			void Add(object key, WeakResourceInitializer.ResourceInitializerWithOwner get) => dictionary[key] = new WeakResourceInitializer(this, get);

			// Keys usually come in pairs: a string key and then the control type, each with its
			// own getter. For example, "GridSplitterStyle" maps to Get_1 and typeof(GridSplitter)
			// maps to Get_2.
			Add("GridSplitterStyle", Get_1);
			Add(typeof(GridSplitter), Get_2);
			// HotReloadStatusView, like EntryButton further down, has only a type key, with no
			// string key beside it.
			Add(typeof(HotReloadStatusView), Get_25);
			Add("DefaultAdornmentStyle", Get_28);
			Add(typeof(Adornment), Get_29);
			Add("DefaultApplicationOverlaysStyle", Get_30);
			Add(typeof(ApplicationOverlays), Get_31);
			Add("DefaultDataTemplateEditorStyle", Get_32);
			Add(typeof(DataTemplateEditor), Get_33);
			Add("DefaultDesignerOverlayStyle", Get_35);
			Add(typeof(DesignerOverlay), Get_36);
			Add("DefaultDeviceFrameStyle", Get_38);
			Add(typeof(DeviceFrame), Get_39);
			Add(typeof(EntryButton), Get_49);
			Add("DefaultGripperStyle", Get_50);
			Add(typeof(Gripper), Get_51);
			Add("DefaultHotDesignClientHostStyle", Get_55);
			Add(typeof(HotDesignClientHost), Get_56);
			Add("DefaultInPlaceEditorStyle", Get_58);
			Add(typeof(InPlaceEditor), Get_59);
			Add("DefaultShellControlPanelStyle", Get_60);
			Add(typeof(ShellControlPanel), Get_61);
			Add("HDToolbarMenuStyle", Get_62);
			Add(typeof(ShellToolbarMenu), Get_63);
			Add("DefaultStoryEditorStyle", Get_64);
			Add(typeof(StoryEditor), Get_65);
			Add("DefaultStoryInteractionOverlayStyle", Get_69);
			Add(typeof(StoryInteractionOverlay), Get_70);
			Add("DefaultThicknessAdornmentStyle", Get_71);
			Add(typeof(ThicknessAdornment), Get_72);
			// HDMessageTemplate is the one string key with no type entry after it.
			Add("HDMessageTemplate", Get_75);
			Add("DefaultToolWindowDialogStyle", Get_76);
			Add(typeof(ToolWindowDialog), Get_77);
			Add("DefaultTopToolbarStyle", Get_78);
			Add(typeof(TopToolbar), Get_79);
			Add("DefaultZoomContentControlStyle", Get_80);
			Add(typeof(ZoomContentControl), Get_81);
			return dictionary;
		}
	}
}
