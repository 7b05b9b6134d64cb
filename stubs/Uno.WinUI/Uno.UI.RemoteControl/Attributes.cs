// Stand-in for the build metadata the Uno SDK puts on an app for its dev server (Uno.UI.RemoteControl: ProjectConfigurationAttribute,
// ServerProcessorPathAttribute), written from the calls in src/.
namespace Uno.UI.RemoteControl;

/// <summary>The app project's MSBuild properties, each as "Name=base64(value)".</summary>
[AttributeUsage(AttributeTargets.Assembly)]
public sealed class ProjectConfigurationAttribute(params string[] msbuildProperties) : Attribute
{
	public string[] MSBuildProperties { get; } = msbuildProperties;
}

/// <summary>Where the dev server finds the server side of a processor.</summary>
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
public sealed class ServerProcessorPathAttribute(string processorAssemblyPath) : Attribute
{
	public string ProcessorAssemblyPath { get; } = processorAssemblyPath;
}
