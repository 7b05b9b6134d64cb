// Stand-in for Uno Platform's control contract attributes (Microsoft.UI.Xaml.TemplatePartAttribute, TemplateVisualStateAttribute), written from the calls in src/.
namespace Microsoft.UI.Xaml;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public sealed class TemplatePartAttribute : Attribute
{
	public string Name { get; set; } = "";
	public Type? Type { get; set; }
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public sealed class TemplateVisualStateAttribute : Attribute
{
	public string Name { get; set; } = "";
	public string GroupName { get; set; } = "";
}
