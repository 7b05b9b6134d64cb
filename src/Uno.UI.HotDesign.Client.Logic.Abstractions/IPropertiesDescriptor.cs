/*
 * Describes an owner object and pushes its properties into a subject.
 */
namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IPropertiesDescriptor
{
    object Owner { get; }
    void ExtractProperties(IPropertiesSubject subject);
}
