/*
 * Names the app's modes: application, design, or neither.
 */
namespace Uno.UI.HotDesign.Client.ApplicationMode;

internal enum AppMode
{
    Application,
    Design,
    None
}
