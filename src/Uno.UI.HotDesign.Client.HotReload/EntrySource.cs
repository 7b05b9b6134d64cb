/*
 * Where an entry came from, stored as an int.
 */
namespace Uno.UI.HotDesign.Client.HotReload;

internal enum EntrySource : int
{
    DevServer,
    Engine,
    Server,
    Application,
}
