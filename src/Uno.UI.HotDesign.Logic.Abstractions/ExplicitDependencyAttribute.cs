namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>Declares on the app assembly a referenced assembly (a project reference) whose controls the designer must load.</summary>
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
public sealed class ExplicitDependencyAttribute(string assemblyName, bool isProjectReference) : Attribute
{
	public string AssemblyName { get; } = assemblyName;

	public bool IsProjectReference { get; } = isProjectReference;
}
