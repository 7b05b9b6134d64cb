namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>Writes the XAML files through the dev server, and reloads the app on the types hot reload updated.</summary>
internal interface IXamlUpdateService
{
	bool XamlUpdatingEnabled { get; }

	bool UIUpdatesEnabled { get; set; }

	Task<bool> UpdateFileAsync(string filePath, string newContents, bool waitForHotReload);

	Task<bool> RunUIUpdate(IReadOnlyCollection<Type> typesToUpdate);
}
