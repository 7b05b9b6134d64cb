// Stand-in for Uno Platform's markup extensions (Microsoft.UI.Xaml.Markup.MarkupExtension and the service provider interfaces), written from the calls in src/.
namespace Microsoft.UI.Xaml.Markup;

public interface IXamlServiceProvider
{
	object? GetService(Type type);
}

public interface IProvideValueTarget
{
	object? TargetObject { get; }
	object? TargetProperty { get; }
}

public interface IRootObjectProvider
{
	object? RootObject { get; }
}

public interface IMarkupExtensionOverrides
{
	object? ProvideValue();
	object? ProvideValue(IXamlServiceProvider serviceProvider);
}

public abstract class MarkupExtension : IMarkupExtensionOverrides
{
	protected virtual object? ProvideValue() => null;
	protected virtual object? ProvideValue(IXamlServiceProvider serviceProvider) => ProvideValue();

	object? IMarkupExtensionOverrides.ProvideValue() => ProvideValue();
	object? IMarkupExtensionOverrides.ProvideValue(IXamlServiceProvider serviceProvider) => ProvideValue(serviceProvider);
}

[AttributeUsage(AttributeTargets.Class)]
public sealed class MarkupExtensionReturnTypeAttribute : Attribute
{
	public Type? ReturnType { get; set; }
}
