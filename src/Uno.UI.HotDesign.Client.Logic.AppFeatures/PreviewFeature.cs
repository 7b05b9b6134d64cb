/*
 * Preview feature flags; HotDesign and DisableUIUpdatePausing are marked obsolete with warnings,
 * not errors, so existing references still compile.
 */
using System;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.AppFeatures;

public enum PreviewFeature
{
    [Obsolete("This feature flag is no longer required.", error: false)]
    HotDesign,
    [Obsolete("This feature flag is no longer required.", error: false)]
    DisableUIUpdatePausing,
    ToolboxTemplates,
    HotDesignStories,
    AIXamlGeneration
}
