namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// What a change did to the running app, hence which parts of the client must be refreshed
/// (see ApplicationChangeWrapper: UserCode, Selection, Layout, Hierarchy, History).
/// </summary>
[Flags]
internal enum ChangeInfo
{
	None = 0,
	UserCode = 1 << 0,
	Selection = 1 << 1,
	Layout = 1 << 2,
	Hierarchy = 1 << 3,
	History = 1 << 4,
	DesignTimeMissing = 1 << 5,

	NoDifference = None,
	Canceled = None,
	Failed = None,

	UpdateSelection = Selection,
	UpdateHierarchy = Hierarchy,
	UpdateHistory = History,

	/// <summary>The running app did not take the change: the XAML updates must be applied to it.</summary>
	Unchanged = UserCode,
	RequiresHotReload = UserCode,
	NativeHR = UserCode,
	ForceSync = UserCode,
	Assembly = UserCode,

	XamlOnly = Layout,
	Updated = Layout,
	RequiresReload = Layout,
	AlternateColor = Layout,
	CheckIfRequiresHotReload = Layout,
	MetadataOnly = Hierarchy,
	ToolRefresh = Hierarchy | Layout,
	Structural = Selection | Layout | Hierarchy,
	ExitInPlaceEditors = Structural,
	Documents = Structural,
	Completed = Structural,
	ProjectStructure = Structural | History,
	HotReload = UserCode | Structural,
	ReloadProject = UserCode | Structural,
	All = UserCode | Selection | Layout | Hierarchy | History,
}
