namespace Uno.UI.HotDesign.Client.Logic.AppFeatures;

/// <summary>Gives, on the Hot Design client assembly, the path of the dev-server processor assembly that serves it.</summary>
[AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
public sealed class ServerProcessorPathAttribute(string processorAssemblyPath) : Attribute
{
	public string ProcessorAssemblyPath { get; } = processorAssemblyPath;
}
