namespace Uno.UI.HotDesign.Models;

/// <summary>
/// How prominently a property is offered to the user. The levels are ordered: a lower value is more important, and a property
/// matches a minimal priority when its priority is lower or equal. The low bits tell how the property can be used.
/// </summary>
[Flags]
internal enum DisplayPriority
{
	None = 0,
	Unset = None,

	Readable = 1 << 0,
	Settable = 1 << 1,
	EventHandlerSettable = 1 << 2,

	Identity = 1 << 4 | Settable | Readable,
	Highest = 2 << 4 | Settable | Readable,
	High = 3 << 4 | Settable | Readable,
	Important = 4 << 4 | Settable | Readable,
	Shown = Important,
	HighPriority = 5 << 4 | Settable | Readable,
	AboveNormal = 6 << 4 | Settable | Readable,
	Common = 7 << 4 | Settable | Readable,
	Medium = 8 << 4 | Settable | Readable,
	MediumPriority = Medium,
	Normal = 9 << 4 | Settable | Readable,
	Default = 10 << 4 | Settable | Readable,
	Recommended = 12 << 4 | Settable | Readable,
	Uncommon = 13 << 4 | Settable | Readable,
	UserProperty = Uncommon | EventHandlerSettable,
	Low = 14 << 4 | Settable | Readable,
	PropertyGrid = 15 << 4 | Settable | Readable,
	Editor = PropertyGrid,
	ContentProperty = PropertyGrid,
	MiscellaneousExpert = 16 << 4 | Settable | Readable,
	Unknown = MiscellaneousExpert,

	Hidden = 1 << 10,
	Internal = Hidden,
	Unused = 1 << 11,
}
