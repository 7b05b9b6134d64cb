using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Identifies an element of the running app: by its shadow id ("file#line:column" for an element of the original XAML,
/// "file#generated-id" for one the designer added), its type, and the hash of the instance.
/// Identifiers with a shadow id are equal when their shadow id and type are; the others when their instance hash is.
/// </summary>
internal sealed record ElementIdentifier(
	string? FileName,
	int SourceLine,
	int LinePosition,
	string? ElementTypeName,
	string? ElementTypeFullyQualifiedName,
	string? ShadowIdentifier,
	int HashCode)
{
	private ElementIdentifier? _updatedBy;

	public static ElementIdentifier Empty { get; } = new(null, -1, -1, null, null, null, 0);

	public bool IsValid => !string.IsNullOrEmpty(ShadowIdentifier);

	/// <summary>Whether the shadow id is one the designer generated (no position in the original XAML).</summary>
	public bool IsShadow => IsValid && SourceLine < 0;

	public static ElementIdentifier FromShadowIdentifier(string shadowIdentifier, Type type)
	{
		var fileName = XamlFileLocationHelper.GetFileName(shadowIdentifier);
		XamlFileLocationHelper.TryGetLineAndColumn(shadowIdentifier, out var line, out var column);
		return new(fileName.Length > 0 ? fileName : null, line, column, type.Name, type.AssemblyQualifiedName, shadowIdentifier, 0);
	}

	public static string StripLocationDataFromFileName(string location) => XamlFileLocationHelper.GetFileName(location);

	public bool HasFileLocation() => !string.IsNullOrEmpty(FileName);

	public bool HasNoXamlLocationInformation() => !HasFileLocation();

	/// <summary>The shadow id of the element in its file ("file#line:column" when its position in the original XAML is known).</summary>
	public string GetFileLocationIdentifier()
		=> SourceLine > -1 && FileName is not null ? XamlFileLocationHelper.FormatFileLocation(FileName, SourceLine, LinePosition) : ShadowIdentifier ?? string.Empty;

	/// <summary>The shadow id by which the shadow XAML DOM finds the element.</summary>
	public string GetShadowSourceLocationIdentifier() => ShadowIdentifier ?? GetFileLocationIdentifier();

	public string AsKeyString() => ShadowIdentifier ?? $"{ElementTypeFullyQualifiedName}@{HashCode}";

	/// <summary>Records that the element was replaced by the one of <paramref name="newIdentifier"/> (e.g. by a reload).</summary>
	public void InvalidateBy(ElementIdentifier newIdentifier) => _updatedBy = newIdentifier;

	public bool TryGetLatestUpdate([NotNullWhen(true)] out ElementIdentifier? latest)
	{
		latest = _updatedBy;
		while (latest?._updatedBy is { } next && next != this)
		{
			latest = next;
		}
		return latest is not null;
	}

	public bool Equals(ElementIdentifier? other)
		=> other is not null && (IsValid || other.IsValid
			? ShadowIdentifier == other.ShadowIdentifier && ElementTypeFullyQualifiedName == other.ElementTypeFullyQualifiedName
			: HashCode == other.HashCode);

	public override int GetHashCode() => IsValid ? System.HashCode.Combine(ShadowIdentifier, ElementTypeFullyQualifiedName) : HashCode;
}
