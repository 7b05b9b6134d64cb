namespace Uno.UI.HotDesign.Metadata;

/// <summary>Keeps an assembly or a control out of the toolbox.</summary>
[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class)]
public sealed class IgnoreToolboxAttribute : Attribute
{
}
