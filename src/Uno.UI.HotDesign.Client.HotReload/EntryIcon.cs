/*
 * Single-bit flags for entry icons, so a state and a source can be combined.
 */
using System;

namespace Uno.UI.HotDesign.Client.HotReload;

[Flags]
internal enum EntryIcon
{
    Loading = 1 << 0,
    Success = 1 << 1,
    Warning = 1 << 2,
    Error = 1 << 3,
    Connection = 1 << 4,
    HotReload = 1 << 5,
    HotDesign = 1 << 6
}
