using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client;

/// <summary>
/// The descriptor and type resolver with which XAML that is not the app's own (e.g. a template the designer creates) is evaluated,
/// for the time of that evaluation (until the context is disposed).
/// </summary>
internal sealed class UnsafeEvaluationContext : IDisposable
{
	private static readonly AsyncLocal<UnsafeEvaluationContext?> _current = new();
	private readonly UnsafeEvaluationContext? _previous;

	private UnsafeEvaluationContext(IObjectDescriptor objectDescriptor, ITypeResolver typeResolver)
	{
		(ObjectDescriptor, TypeResolver, _previous) = (objectDescriptor, typeResolver, _current.Value);
		_current.Value = this;
	}

	public static UnsafeEvaluationContext? Current => _current.Value;

	public IObjectDescriptor ObjectDescriptor { get; }

	public ITypeResolver TypeResolver { get; }

	public static UnsafeEvaluationContext Establish(IObjectDescriptor objectDescriptor, ITypeResolver typeResolver) => new(objectDescriptor, typeResolver);

	public void Dispose() => _current.Value = _previous;
}
