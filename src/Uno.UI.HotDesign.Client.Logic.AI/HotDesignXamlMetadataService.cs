/*
 * Answers XAML-generation metadata queries from the running app: which properties a type exposes,
 * which types match a search text, and whether a resource key exists. A property lookup creates a
 * probe instance through the instance factory and asks the object descriptor for its properties.
 * It then adds registered attached properties owned by the type, merging both into one dictionary
 * keyed by owner full name and property name. A type search tries primitive x: aliases, then
 * Type.GetType resolution, then scores registered markup extensions and loaded non-abstract
 * DependencyObject types by how closely their names match. Feature registrations are ensured at
 * construction and again whenever UpdateAppFeatures is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Uno.AI.XamlGeneration.Contracts.Helpers.Metadata;
using Uno.AI.XamlGeneration.Contracts.Helpers.Resources;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Logic.AssemblyProviders;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Client.Registrations;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.AI;

/// <summary>
/// Metadata provider backed by the hot-design app runtime.
/// Supplies DependencyProperty metadata and resolves resources using cached data from the connected HotDesign client.
/// </summary>
internal sealed class HotDesignXamlMetadataService : IXamlTypeMetadataProvider, IXamlResourceResolver
{
    /// <summary>
    /// Number of types FindTypes returns when the caller passes no limit.
    /// </summary>
    private const int DefaultMaxResults = 5;

    /// <summary>
    /// Wires the shared default app features, object descriptor, activator-based instance factory
    /// and attached property registry.
    /// </summary>
    public HotDesignXamlMetadataService()
        : this(ApplicationFeatures.Default, DefaultObjectDescriptor.Default, DefaultInstanceFactory, KnownAttachedPropertiesRegistry.Instance)
    {
    }

    /// <summary>
    /// The descriptor and factory are required, but the attached properties registry may be null,
    /// in which case only descriptor properties are reported. Registrations are ensured before any
    /// query can run.
    /// </summary>
    internal HotDesignXamlMetadataService(IAppFeatures appFeatures, IObjectDescriptor objectDescriptor, Func<Type, object?> instanceFactory, KnownAttachedPropertiesRegistry attachedPropertiesRegistry)
    {
        _objectDescriptor = objectDescriptor ?? throw new ArgumentNullException(nameof(objectDescriptor));
        _instanceFactory = instanceFactory ?? throw new ArgumentNullException(nameof(instanceFactory));
        _attachedPropertiesRegistry = attachedPropertiesRegistry;
        RegistrationManager.EnsureRegistrations(appFeatures);
    }

    public IReadOnlyList<DependencyPropertyInfo> GetPropertiesForType(Type type)
    {
        if (type is null)
        {
            throw new ArgumentNullException(nameof(type));
        }

        // Keys have the form "OwnerFullName:PropertyName" (see CreateKey), so a property reached
        // twice collapses to one entry and the later writer wins.
        Dictionary<string, DependencyPropertyInfo> properties = new(StringComparer.Ordinal);
        // Only DependencyObjects and markup extensions produce descriptors.
        // Other types (POCOs, enums, delegates, etc.) produce nothing useful,
        // so guard here instead of asking the object descriptor.
        if (typeof(DependencyObject).IsAssignableFrom(type) ||
            typeof(MarkupExtension).IsAssignableFrom(type))
        {
            CollectDescriptorProperties(type, properties);
        }
        // Runs for every type, including types that are not DependencyObjects, and runs after the
        // descriptor pass, so a registered attached property with the same owner and name replaces
        // the descriptor's entry.
        CollectAttachedOwnerProperties(type, properties);

        // Returns an empty collection rather than null when nothing was collected.
        return properties.Count == 0 ? [] : [.. properties.Values];
    }

    public IReadOnlyCollection<Type> FindTypes(string searchQuery, int maxResults = DefaultMaxResults)
    {
        // A blank query or a non-positive limit yields an empty result without any searching.
        if (string.IsNullOrWhiteSpace(searchQuery) || maxResults <= 0)
        {
            return Array.Empty<Type>();
        }

        var fullQuery = searchQuery.Trim();

        // A case-insensitive alias hit such as "x:Int32" returns only that one type and skips
        // scoring.
        if (TryResolvePrimitive(fullQuery, out var primitiveType))
        {
            return new[] { primitiveType };
        }

        // Lower scores rank first: 0 is an exact full-name match and 5 is the loosest substring
        // match (see TryScore).
        var results = new List<(Type Type, int Score)>();
        // Keeps each type to one entry even when it is reached by qualified resolution, by the
        // markup extension registry and by the assembly scan.
        var seen = new HashSet<Type>();

        // A type found by Type.GetType ranks 0 whatever its name looks like;
        // "using:Microsoft.UI.Xaml.Controls.Button" can resolve here even though its text never
        // equals a full name.
        if (TryResolveQualifiedType(fullQuery, out var qualified) && seen.Add(qualified))
        {
            results.Add((qualified, 0));
        }

        // The simple name is compared against each candidate's Name, while the full query is
        // compared against FullName.
        var simpleQuery = ExtractSimpleName(fullQuery);

        // Walk the registered markup extensions first, then the types
        // of the loaded assemblies.
        foreach (var ext in KnownMarkupExtensionRegistry.Instance.FindMatches(fullQuery))
        {
            var t = ext.ExtensionType;
            // The type is marked seen before it is scored, so a registered extension that fails to
            // score is not reconsidered in the assembly scan.
            if (seen.Add(t) && TryScore(t, fullQuery, simpleQuery, out var s))
            {
                results.Add((t, s));
            }
        }

        foreach (var candidate in EnumerateCandidateTypes())
        {
            if (!seen.Add(candidate)) continue;
            if (TryScore(candidate, fullQuery, simpleQuery, out var score))
            {
                results.Add((candidate, score));
            }
        }

        if (results.Count == 0)
        {
            return Array.Empty<Type>();
        }

        // Ties on score are broken by ordinal full name, which keeps the order stable; with limit
        // 5, all score-0 matches come before any score-1 match, and so on.
        return results
            .OrderBy(m => m.Score)
            .ThenBy(m => m.Type.FullName, StringComparer.Ordinal)
            .Take(Math.Min(maxResults, results.Count))
            .Select(m => m.Type)
            .ToArray();
    }

    /// <summary>
    /// Completes synchronously; the token is only checked once, on entry.
    /// </summary>
    public ValueTask<XamlResourceResolutionResult> ResolveAsync(string key, XamlResourceKind kind, CancellationToken ct)
    {
        ct.ThrowIfCancellationRequested();

        if (string.IsNullOrWhiteSpace(key))
        {
            return ValueTask.FromResult(new XamlResourceResolutionResult(IsResolved: false, TypeName: null));
        }

        // Keys match ordinally and case-sensitively; when keys repeat, the first listed entry
        // decides the result.
        var match = ResourceHelper.AppResourceDetails
            .FirstOrDefault(r => string.Equals(r.Key, key, StringComparison.Ordinal));

        if (match is null)
        {
            return ValueTask.FromResult(new XamlResourceResolutionResult(IsResolved: false, TypeName: null));
        }

        // A theme lookup fails for a resource that exists but is not a theme resource; any other
        // kind accepts any match.
        if (kind == XamlResourceKind.ThemeResource && !match.IsThemeResource)
        {
            return ValueTask.FromResult(new XamlResourceResolutionResult(IsResolved: false, TypeName: null));
        }

        // Falls back to the simple name when FullName is null.
        var typeName = match.Type.FullName ?? match.Type.Name;
        return ValueTask.FromResult(new XamlResourceResolutionResult(IsResolved: true, TypeName: typeName));
    }

    /// <summary>
    /// Descriptor properties with these names are dropped unless they are attached.
    /// </summary>
    private static readonly IReadOnlySet<string> _excludedPropertyNames = new HashSet<string>(StringComparer.Ordinal)
    {
        nameof(FrameworkElement.TemplatedParent),
        nameof(FrameworkElement.ActualWidth),
        nameof(FrameworkElement.ActualHeight),
    };

    /// <summary>
    /// Collects the properties that the object descriptor reports for a probe
    /// instance of <paramref name="type"/>. Unused properties are skipped, and
    /// a few runtime-only properties are skipped unless they are attached.
    /// </summary>
    private void CollectDescriptorProperties(Type type, IDictionary<string, DependencyPropertyInfo> sink)
    {
        // A null probe, which the default factory returns for abstract types or failing
        // constructors, means no descriptor properties for this type; the caller still collects
        // attached owner properties.
        var instance = _instanceFactory(type);
        if (instance is null)
        {
            return;
        }

        try
        {
            // Each returned entry's own priority is checked again below, and entries carrying the
            // Unused flags are skipped.
            var descriptors = _objectDescriptor.GetAllProperties(
                instance,
                DisplayPriority.Unused,
                null,
                null);
            if (descriptors.Count == 0)
            {
                return;
            }

            foreach (var desc in descriptors)
            {
                var meta = desc.Metadata;

                if (IsUnused(meta.DisplayPriority))
                {
                    continue;
                }

                bool isAttachedDescriptor = meta.IsAttachedProperty;
                string propName = meta.Name.Name;
                if (!isAttachedDescriptor && _excludedPropertyNames.Contains(propName))
                {
                    continue;
                }

                // Passing the probed type lets CreateContract leave OwnerType null for properties
                // declared on the type itself.
                var contract = CreateContract(meta, type);
                var key = CreateKey(meta.OwnerType, contract.Name);
                // Assigning through the indexer instead of Add means a repeated key overwrites the
                // entry instead of throwing.
                sink[key] = contract;
            }
        }
        finally
        {
            // Best-effort cleanup of the probe instance.
            if (instance is IDisposable disposable)
            {
                // Exceptions from Dispose are swallowed so that cleanup cannot replace the
                // collected results or an exception already in flight.
                try { disposable.Dispose(); } catch { }
            }
        }
    }

    /// <summary>
    /// Emits the registered attached properties whose owner type
    /// matches <paramref name="ownerType"/>.
    /// </summary>
    private void CollectAttachedOwnerProperties(Type ownerType, IDictionary<string, DependencyPropertyInfo> sink)
    {
        if (_attachedPropertiesRegistry is null)
        {
            return;
        }
        var matches = _attachedPropertiesRegistry.GetRegisteredAttachedPropertyMetadataByOwnerType(ownerType);
        if (matches.Count == 0)
        {
            return;
        }

        foreach (var meta in matches)
        {
            if (IsUnused(meta.DisplayPriority))
            {
                continue;
            }

            // Passing ownerType as the described type means properties whose metadata owner equals
            // it report no separate OwnerType.
            var contract = CreateContract(meta, ownerType);
            var key = CreateKey(meta.OwnerType, contract.Name);
            sink[key] = contract;
        }
    }

    private static DependencyPropertyInfo CreateContract(IPropertyMetadata metadata, Type describedType)
    {
        var usageLevel = MapUsage(metadata.DisplayPriority);

        // A property counts as expecting XAML content when it is the content property, a
        // collection, a template or selector, or a tree property, or when its type is a UIElement
        // even with none of those flags set.
        bool expectsXaml = metadata.IsXamlContent ||
                           metadata.IsCollection ||
                           metadata.IsDataTemplate ||
                           metadata.IsDataTemplateSelector ||
                           metadata.IsDataTemplateOrSelector ||
                           metadata.IsTreeProperty ||
                           typeof(UIElement).IsAssignableFrom(metadata.Type);

        // Only report a distinct owner when it differs from the described type.
        var propOwner = metadata.OwnerType == describedType ? null : metadata.OwnerType;

        // The three template flags collapse into the single IsDataTemplate field of the contract.
        bool isTemplate = metadata.IsDataTemplate ||
                          metadata.IsDataTemplateSelector ||
                          metadata.IsDataTemplateOrSelector;

        if (metadata.IsAttachedProperty)
        {
            // Without a XAML name, the owner name is built from the metadata; for example, owner
            // Grid and property Row give "Grid.Row".
            var ownerName = metadata.Name.XamlName ?? $"{metadata.OwnerType.Name}.{metadata.Name.Name}";
            // Falls back to the owner type's CLR namespace and then to an empty string, so
            // OwnerNamespace is never null.
            var ownerNamespace = metadata.Name.XamlNamespace ?? metadata.OwnerType.Namespace ?? string.Empty;
            return new AttachedPropertyInfo
            {
                Name = metadata.Name.Name,
                Type = metadata.Type,
                IsContentProperty = metadata.IsXamlContent,
                UsageLevel = usageLevel,
                OwnerType = propOwner,
                IsCollection = metadata.IsCollection,
                IsDataTemplate = isTemplate,
                Category = metadata.Category,
                IsUIElement = typeof(UIElement).IsAssignableFrom(metadata.Type),
                ExpectsXaml = expectsXaml,
                IsEvent = metadata.IsEvent,
                OwnerName = ownerName,
                OwnerNamespace = ownerNamespace,
            };
        }

        // Non-attached properties get the same fields, without OwnerName and OwnerNamespace.
        return new DependencyPropertyInfo
        {
            Name = metadata.Name.Name,
            Type = metadata.Type,
            IsContentProperty = metadata.IsXamlContent,
            UsageLevel = usageLevel,
            OwnerType = propOwner,
            IsCollection = metadata.IsCollection,
            IsDataTemplate = isTemplate,
            Category = metadata.Category,
            IsUIElement = typeof(UIElement).IsAssignableFrom(metadata.Type),
            ExpectsXaml = expectsXaml,
            IsEvent = metadata.IsEvent,
        };
    }

    private static PropertyUsageLevel MapUsage(DisplayPriority priority)
    {
        // The flags are checked in this order, so a priority carrying both Settable and Readable
        // maps to Settable.
        if (priority.HasFlag(DisplayPriority.Settable) ||
            priority.HasFlag(DisplayPriority.EventHandlerSettable))
        {
            return PropertyUsageLevel.Settable;
        }

        if (priority.HasFlag(DisplayPriority.Readable))
        {
            return PropertyUsageLevel.ReadOnly;
        }

        // A priority that is neither settable nor readable, including zero, gives Hidden.
        return PropertyUsageLevel.Hidden;
    }

    /// <summary>
    /// For example, Microsoft.UI.Xaml.Controls.Grid and Row give
    /// "Microsoft.UI.Xaml.Controls.Grid:Row".
    /// </summary>
    private static string CreateKey(Type ownerType, string propertyName)
        => ownerType.FullName + ":" + propertyName;

    /// <summary>
    /// Requires every bit of Unused to be present, not just some overlap.
    /// </summary>
    private static bool IsUnused(DisplayPriority priority)
        => (priority & DisplayPriority.Unused) == DisplayPriority.Unused;

    private static object? DefaultInstanceFactory(Type type)
    {
        // Abstract base classes (MarkupExtension) can't be instantiated; the
        // outer guard restricts callers to DependencyObject | MarkupExtension,
        // so a null instance for an abstract base just means no descriptors
        // are emitted for that base itself — concrete subclasses produce theirs.
        if (type.IsAbstract)
        {
            return null;
        }

        try
        {
            // Types without a public parameterless constructor, or whose constructor throws, yield
            // null instead of an exception.
            return Activator.CreateInstance(type);
        }
        catch
        {
            return null;
        }
    }

    private static bool TryResolvePrimitive(string query, out Type type)
    {
        // The lookup runs on the already trimmed query and ignores case, so "X:STRING" maps to
        // string.
        if (_primitiveMappings.TryGetValue(query, out var resolved))
        {
            type = resolved;
            return true;
        }

        type = default!;
        return false;
    }

    /// <summary>
    /// Resolves a fully-qualified or namespace-qualified type using
    /// <see cref="Type.GetType(string)"/>. Accepts:
    /// <list type="bullet">
    /// <item><c>Microsoft.UI.Xaml.Controls.Button</c> (type with namespace)</item>
    /// <item><c>Microsoft.UI.Xaml.Controls.Button, uno</c> (assembly-qualified)</item>
    /// <item><c>using:Microsoft.UI.Xaml.Controls.Button</c> (XAML markup namespace prefix)</item>
    /// <item><c>Button</c> (simple name looked up in known namespaces)</item>
    /// </list>
    /// </summary>
    private static bool TryResolveQualifiedType(string query, out Type type)
    {
        // Tries the query exactly as given first, so assembly-qualified names work; with
        // throwOnError false, a miss returns null rather than throwing.
        var direct = Type.GetType(query, throwOnError: false);
        if (direct is not null)
        {
            type = direct;
            return true;
        }

        // Strip the XAML "using:" prefix — query may be the qualified form
        // `using:Microsoft.UI.Xaml.Controls.Button` used when authoring XAML.
        var stripped = query.StartsWith("using:", StringComparison.OrdinalIgnoreCase)
            ? query["using:".Length..]
            : query;
        // When the query had no "using:" prefix, this repeats the same lookup.
        direct = Type.GetType(stripped, throwOnError: false);
        if (direct is not null)
        {
            type = direct;
            return true;
        }

        // Only bare names such as "Button" are tried against the known namespaces; a name that
        // contains a dot is not expanded.
        if (!stripped.Contains('.', StringComparison.Ordinal))
        {
            // Namespaces are tried in array order, and the first one that yields a type wins.
            foreach (var ns in _knownNamespaces)
            {
                var resolved = Type.GetType($"{ns}.{stripped}", throwOnError: false);
                if (resolved is not null)
                {
                    type = resolved;
                    return true;
                }
            }
        }

        type = default!;
        return false;
    }

    private static string ExtractSimpleName(string query)
    {
        var span = query.AsSpan();
        // Cuts after the last colon and then after the last dot, so
        // "using:Microsoft.UI.Xaml.Controls.Button" becomes "Button".
        var lastColon = span.LastIndexOf(':');
        // A colon or dot in the last position is not cut, so "Foo." stays "Foo.".
        if (lastColon >= 0 && lastColon < span.Length - 1)
        {
            span = span[(lastColon + 1)..];
        }

        var lastDot = span.LastIndexOf('.');
        if (lastDot >= 0 && lastDot < span.Length - 1)
        {
            span = span[(lastDot + 1)..];
        }

        return span.ToString();
    }

    /// <summary>
    /// Yields lazily while FindTypes iterates. Abstract types and non-DependencyObject types are
    /// skipped, so those can only be found through qualified resolution or the markup extension
    /// registry.
    /// </summary>
    private static IEnumerable<Type> EnumerateCandidateTypes()
    {
        foreach (var assembly in _assemblyProvider.GetAssemblies())
        {
            foreach (var type in assembly.GetTypesSafe())
            {
                if (!typeof(DependencyObject).IsAssignableFrom(type) || type.IsAbstract)
                {
                    continue;
                }
                yield return type;
            }
        }
    }

    /// <summary>
    /// Returns the first, lowest tier the candidate meets, comparing without case. Full-name tiers
    /// use the whole query and simple-name tiers use the extracted name. For example, the query
    /// "controls.but" has the simple name "but", and Button scores 2 because "Button" starts with
    /// "but".
    /// </summary>
    private static bool TryScore(Type candidate, string fullQuery, string simpleQuery, out int score)
    {
        // Stays at int.MaxValue when nothing matches; FindTypes then drops the candidate.
        score = int.MaxValue;

        var simpleName = candidate.Name;
        var fullName = candidate.FullName ?? simpleName;

        if (string.Equals(fullName, fullQuery, StringComparison.OrdinalIgnoreCase))
        {
            score = 0;
            return true;
        }

        if (string.Equals(simpleName, simpleQuery, StringComparison.OrdinalIgnoreCase))
        {
            score = 1;
            return true;
        }

        if (simpleName.StartsWith(simpleQuery, StringComparison.OrdinalIgnoreCase))
        {
            score = 2;
            return true;
        }

        if (fullName.StartsWith(fullQuery, StringComparison.OrdinalIgnoreCase))
        {
            score = 3;
            return true;
        }

        if (simpleName.Contains(simpleQuery, StringComparison.OrdinalIgnoreCase))
        {
            score = 4;
            return true;
        }

        if (fullName.Contains(fullQuery, StringComparison.OrdinalIgnoreCase))
        {
            score = 5;
            return true;
        }

        return false;
    }

    /// <summary>
    /// Push live <see cref="IAppFeatures"/> flags into the registration manager.
    /// </summary>
    internal void UpdateAppFeatures(IAppFeatures features)
    {
        // Repeats the constructor's registration step with the newer flags.
        RegistrationManager.EnsureRegistrations(features);
    }

    /// <summary>
    /// Keys ignore case, so any casing of the x: prefix and the type name matches.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, Type> _primitiveMappings = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
    {
        ["x:bool"] = typeof(bool),
        ["x:boolean"] = typeof(bool),
        ["x:byte"] = typeof(byte),
        ["x:char"] = typeof(char),
        ["x:decimal"] = typeof(decimal),
        ["x:double"] = typeof(double),
        ["x:int"] = typeof(int),
        ["x:int32"] = typeof(int),
        ["x:uint"] = typeof(uint),
        ["x:uint32"] = typeof(uint),
        ["x:long"] = typeof(long),
        ["x:int64"] = typeof(long),
        ["x:ulong"] = typeof(ulong),
        ["x:uint64"] = typeof(ulong),
        ["x:short"] = typeof(short),
        ["x:int16"] = typeof(short),
        ["x:ushort"] = typeof(ushort),
        ["x:uint16"] = typeof(ushort),
        ["x:single"] = typeof(float),
        ["x:float"] = typeof(float),
        ["x:string"] = typeof(string),
        ["x:object"] = typeof(object),
        ["x:timespan"] = typeof(TimeSpan),
        ["x:uri"] = typeof(Uri),
    };

    /// <summary>
    /// The order sets precedence when the same simple name exists in several namespaces.
    /// </summary>
    private static readonly string[] _knownNamespaces = new[]
    {
        "Microsoft.UI.Xaml.Controls",
        "Microsoft.UI.Xaml",
        "Microsoft.UI.Xaml.Media",
        "Microsoft.UI.Xaml.Shapes",
        "Microsoft.UI.Xaml.Documents",
        "Microsoft.UI.Xaml.Data",
        "Uno.UI",
        "Uno.UI.Controls",
        "Uno.Toolkit.UI",
        "Uno.UI.Markup",
    };

    /// <summary>
    /// Static provider, shared by all instances, that supplies the assemblies scanned by FindTypes.
    /// </summary>
    private static readonly IAssemblyProvider _assemblyProvider = AllAssembliesProvider.Default;

    private readonly IObjectDescriptor _objectDescriptor;
    private readonly Func<Type, object?> _instanceFactory;
    private readonly KnownAttachedPropertiesRegistry _attachedPropertiesRegistry;
}
