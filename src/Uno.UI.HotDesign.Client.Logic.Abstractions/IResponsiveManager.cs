/*
 * Overrides breakpoints for a root element and clears that override.
 */
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IResponsiveManager
{
    void OverrideBreakpoints(FrameworkElement root);
    void ClearBreakpointsOverride();
}
