#nullable enable
using System;
using System.Linq;
using System.Collections.Immutable;
using Microsoft.UI.Xaml.Markup;
using System.Collections.Generic;
using System.Threading;

namespace Uno.UI.HotDesign.Client.Registrations;

/// <summary>
/// Keeps track of known markup extensions and maps them to their respective prefixes for easier resolution in the UI.
/// </summary>
internal sealed class KnownMarkupExtensionRegistry
{
	/// <summary>
	/// Suffix that EnumerateKeys and TrimExtensionSuffix remove, matched ordinally so it is
	/// case-sensitive.
	/// </summary>
	private const string MarkupExtensionTypeName = "Extension";

	public static KnownMarkupExtensionRegistry Instance { get; } = new();

	/// <summary>
	/// Replaced only as a whole through ImmutableInterlocked, so readers never see a partial
	/// update. Keys compare case-insensitively.
	/// </summary>
	private ImmutableDictionary<string, KnownMarkupExtensionDefinition> _definitions = CreateDictionary();

	/// <summary>
	/// Registers a known markup extension.
	/// </summary>
	/// <typeparam name="TMarkupExtension">The type of the markup extension to register.</typeparam>
	/// <param name="prefix">The prefix of the markup extension to use in the XAML editor.</param>
	/// <returns>The registry itself.</returns>
	public KnownMarkupExtensionRegistry Register<TMarkupExtension>(string? prefix = null) where TMarkupExtension : MarkupExtension
		=> Register(typeof(TMarkupExtension), prefix);

	/// <summary>
	/// Registers a known markup extension.
	/// </summary>
	public KnownMarkupExtensionRegistry Register(string typeFullName, string? prefix = null, bool throwIfNotFound = false)
	{
		// If the type can't be resolved and throwIfNotFound is false, nothing is registered and
		// the call still returns the registry.
		if (Type.GetType(typeFullName, throwIfNotFound) is { } extensionType)
		{
			Register(extensionType, prefix);
		}

		return this;
	}

	/// <summary>
	/// Registers a known markup extension.
	/// </summary>
	public KnownMarkupExtensionRegistry Register(Type extensionType, string? prefix = null)
	{
		// Checked at run time because this overload has no generic constraint.
		if (!typeof(MarkupExtension).IsAssignableFrom(extensionType))
		{
			throw new ArgumentException($"Type '{extensionType}' must inherit from {nameof(MarkupExtension)}.", nameof(extensionType));
		}

		var knownMarkupExtension = new KnownMarkupExtensionDefinition(extensionType, prefix);

		UpdateDefinitions(knownMarkupExtension);

		return this;
	}

	/// <summary>
	/// Gets the known markup extensions that match the specified query.
	/// </summary>
	/// <param name="query">The query to match the name of the extension.</param>
	/// <returns>The matching markup extensions.</returns>
	public IReadOnlyCollection<KnownMarkupExtensionDefinition> FindMatches(string query)
	{
		// Read once so every lookup below sees the same dictionary, even if Register runs at the
		// same time.
		var definitions = Volatile.Read(ref _definitions);

		if (string.IsNullOrWhiteSpace(query))
		{
			return [];
		}

		var matches = new List<KnownMarkupExtensionDefinition>();
		if (definitions.TryGetValue(query, out var match))
		{
			matches.Add(match);
		}

		var asSpan = query.AsSpan();
		var withoutPrefix = StripPrefix(asSpan);
		// Only the text after the first colon is tried, e.g. "utu:Responsive" becomes
		// "Responsive". With no colon, or a trailing one as in "utu:", the query is left as is and
		// this step is skipped.
		if (withoutPrefix.Length != query.Length && definitions.TryGetValue(withoutPrefix.ToString(), out var matchWithoutPrefix))
		{
			matches.Add(matchWithoutPrefix);
		}

		// "FromJsonExtension" becomes "FromJson"; a lowercase "extension" suffix is not trimmed.
		var withoutExtensionSuffix = TrimExtensionSuffix(query).ToString();
		if (!string.Equals(withoutExtensionSuffix, query, StringComparison.OrdinalIgnoreCase)
			&& definitions.TryGetValue(withoutExtensionSuffix, out var matchWithoutExtensionSuffix))
		{
			matches.Add(matchWithoutExtensionSuffix);
		}

		// One type can match through several keys, so duplicates are removed and the first match
		// is kept.
		return matches.Count switch
		{
			0 => [],
			_ => [.. matches.DistinctBy(d => d.ExtensionType)]
		};
	}

	internal void ClearForTests()
	{
		ImmutableInterlocked.Update(ref _definitions, static (_, state) => state, CreateDictionary());
	}

	private void UpdateDefinitions(KnownMarkupExtensionDefinition definition)
	{
		// Update may rerun the delegate under contention, so it only builds a new dictionary from
		// its arguments.
		ImmutableInterlocked.Update(
			ref _definitions,
			static (dictionary, state) =>
			{
				foreach (var key in EnumerateKeys(state))
				{
					// SetItem overwrites, so the last registration wins for a key that two types
					// share.
					dictionary = dictionary.SetItem(key, state);
				}

				return dictionary;
			},
			definition);
	}

	private static ImmutableDictionary<string, KnownMarkupExtensionDefinition> CreateDictionary()
		=> ImmutableDictionary.Create<string, KnownMarkupExtensionDefinition>(StringComparer.OrdinalIgnoreCase);

	/// <summary>
	/// For "Ns.FooExtension" this yields "FooExtension", "Foo", "Ns.FooExtension" and "Ns.Foo". The
	/// prefix is never a key.
	/// </summary>
	private static IEnumerable<string> EnumerateKeys(KnownMarkupExtensionDefinition definition)
	{
		var type = definition.ExtensionType;
		var name = type.Name;
		yield return name;

		var withExtensionSuffix = name.EndsWith(MarkupExtensionTypeName, StringComparison.Ordinal);
		if (withExtensionSuffix)
		{
			yield return name[..^MarkupExtensionTypeName.Length];
		}

		var full = type.FullName;
		if (!string.IsNullOrEmpty(full))
		{
			yield return full;

			if (withExtensionSuffix)
			{
				yield return full[..^MarkupExtensionTypeName.Length];
			}
		}
	}

	private static ReadOnlySpan<char> TrimExtensionSuffix(ReadOnlySpan<char> value)
		=> value.EndsWith(MarkupExtensionTypeName, StringComparison.Ordinal)
			? value[..^MarkupExtensionTypeName.Length]
			: value;

	private static ReadOnlySpan<char> StripPrefix(ReadOnlySpan<char> value)
	{
		var index = value.IndexOf(':');
		return index < 0 || index >= value.Length - 1
			? value
			: value[(index + 1)..];
	}
}
