/*
 * Receives property descriptors pushed to it one at a time.
 */
using System.Runtime.CompilerServices;
using Uno.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IPropertiesDescriptorSubject
{
    void PushDescriptor(IPropertiesDescriptor descriptor);
}
