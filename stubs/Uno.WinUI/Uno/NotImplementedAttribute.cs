// Stand-in for Uno Platform's marker of members it does not implement (Uno.NotImplementedAttribute), written from the calls in src/.
namespace Uno;

[AttributeUsage(AttributeTargets.All)]
public sealed class NotImplementedAttribute : Attribute
{
}
