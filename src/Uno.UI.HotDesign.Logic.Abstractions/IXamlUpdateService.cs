using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>Writes the XAML files through the dev server, and reloads the app on the types hot reload updated.</summary>
internal interface IXamlUpdateService
{
	bool XamlUpdatingEnabled { get; }

	bool UIUpdatesEnabled { get; set; }

	Task<bool> UpdateFileAsync(string filePath, string newContents, bool waitForHotReload);

	Task<bool> RunUIUpdate(IReadOnlyCollection<Type> typesToUpdate);

	/// <summary>The visual parent of <paramref name="element"/> and its index among the parent's children; false when it has none or is not below <paramref name="sourceRootElement"/>.</summary>
	bool GetElementPositionInParent(DependencyObject element, [NotNullWhen(true)] out DependencyObject? parent, [NotNullWhen(true)] out ElementPosition? index, DependencyObject? sourceRootElement = null);
}
