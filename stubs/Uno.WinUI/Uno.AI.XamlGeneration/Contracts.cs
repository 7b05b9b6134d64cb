// Stand-in for the contracts of Uno's AI XAML generation library (Uno.AI.XamlGeneration.Contracts and its Helpers), written from the calls in src/.
using Uno.AI.XamlGeneration.Contracts.Helpers.Metadata;
using Uno.AI.XamlGeneration.Contracts.Helpers.Resources;
using Uno.AI.XamlGeneration.Models;

namespace Uno.AI.XamlGeneration.Contracts
{
	public sealed record FeatureSymbol(string Value);

	public static class XamlGenerationFeatures
	{
		public static class Themes
		{
			public static FeatureSymbol Fluent { get; } = new("Fluent");
			public static FeatureSymbol Material { get; } = new("Material");
		}

		public static class Library
		{
			public static FeatureSymbol UnoToolkit { get; } = new("UnoToolkit");
			public static FeatureSymbol UnoThemes { get; } = new("UnoThemes");
		}
	}

	/// <summary>What the generation is given to work with: the enabled features and the app's metadata and resources.</summary>
	public sealed class XamlGenerationConfiguration(HashSet<string> features, IXamlTypeMetadataProvider? metadataProvider, IXamlResourceResolver? resourceResolver)
	{
		public IReadOnlySet<string> Features { get; } = features;
		public IXamlTypeMetadataProvider? MetadataProvider { get; } = metadataProvider;
		public IXamlResourceResolver? ResourceResolver { get; } = resourceResolver;
	}

	public enum DesignStage { Planning, GenerationBegin, DesignDone, ReviewChanges, ReviewDone, NoChange, NoXaml, Done }

	public sealed record DesignProgress(DesignStage Stage);

	/// <summary>A view that XAML is generated for.</summary>
	public interface IXamlViewInfo
	{
	}

	/// <summary>Runs design threads: each turns a request into XAML, and can be cloned to improve its result.</summary>
	public interface IXamlDesignCoordinator
	{
		Task<(Guid threadId, string xaml)> CreateThreadAndRunAsync(DesignThreadInitializeOptions options, IProgress<DesignProgress> progress, CancellationToken ct);
		Task<(Guid threadId, string xaml)> CloneThreadAndImproveAsync(Guid threadId, DesignThreadImproveOptions options, IProgress<DesignProgress> progress, CancellationToken ct);
	}
}

namespace Uno.AI.XamlGeneration.Contracts.Helpers.Metadata
{
	public enum PropertyUsageLevel { Hidden, ReadOnly, Settable }

	public class DependencyPropertyInfo
	{
		public string Name { get; init; } = "";
		public Type? Type { get; init; }
		public bool IsContentProperty { get; init; }
		public PropertyUsageLevel UsageLevel { get; init; }
		public Type? OwnerType { get; init; }
		public bool IsCollection { get; init; }
		public bool IsDataTemplate { get; init; }
		public string? Category { get; init; }
		public bool IsUIElement { get; init; }
		public bool ExpectsXaml { get; init; }
		public bool IsEvent { get; init; }
	}

	public sealed class AttachedPropertyInfo : DependencyPropertyInfo
	{
		public string OwnerName { get; init; } = "";
		public string OwnerNamespace { get; init; } = "";
	}

	/// <summary>What the app knows of its types, for the generation.</summary>
	public interface IXamlTypeMetadataProvider
	{
		IReadOnlyList<DependencyPropertyInfo> GetPropertiesForType(Type type);
		IReadOnlyCollection<Type> FindTypes(string searchQuery, int maxResults);
	}
}

namespace Uno.AI.XamlGeneration.Contracts.Helpers.Resources
{
	public enum XamlResourceKind { StaticResource, ThemeResource }

	public sealed record XamlResourceResolutionResult(bool IsResolved, string? TypeName);

	/// <summary>What the app knows of its resources, for the generation.</summary>
	public interface IXamlResourceResolver
	{
		ValueTask<XamlResourceResolutionResult> ResolveAsync(string key, XamlResourceKind kind, CancellationToken ct);
	}
}
