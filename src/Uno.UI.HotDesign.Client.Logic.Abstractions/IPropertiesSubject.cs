/*
 * Receives properties pushed to it one at a time.
 */
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IPropertiesSubject
{
    void PushProperty(IProperty property);
}
