using Microsoft.Extensions.Logging;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Xaml;
using System.Xml;
using System.Xml.Linq;

namespace Uno.UI.HotDesign.Client.XamlUpdates;

/// <summary>
/// The shadow XAML DOM keeps a copy of the XAML files currently in use (either files used locally or a copy of the files used by the application that is being connected to).
/// This class contains all the operations on that DOM - e.g. adding shadow ids to it.
/// </summary>
internal class ShadowXamlDom
{
	private IXamlFileActions _fileActions;

	public ShadowXamlDom(IXamlFileActions fileActions)
	{
		_fileActions = fileActions;
	}

	internal XamlFileModifier CreateXamlModifier() => new XamlFileModifier(_fileActions);
	internal XamlQuerier CreateQuerier() => new XamlQuerier(_fileActions);

	/// <summary>
	/// Returns the complete text for a file in the shadow DOM. 
	/// </summary>
	/// <param name="fileNameAndOptionallyMore">File name of the file, or a file name in combination with a
	/// shadow id of an element in the file.</param>
	internal string[] GetFileContents(string fileNameAndOptionallyMore)
	{
		// Anything from the first '#' on is a shadow id, so "Page.xaml#id" reads "Page.xaml".
		var fileName = fileNameAndOptionallyMore.Contains('#', StringComparison.Ordinal)
			? fileNameAndOptionallyMore.Substring(0, fileNameAndOptionallyMore.IndexOf('#', StringComparison.Ordinal))
			: fileNameAndOptionallyMore;

		var document = _fileActions.GetDocument(fileName);
		if (document is not null)
		{
			// The formatted document is written back, so later modifications work on the same text
			// the caller receives.
			var formattedDocument = Xaml.XamlHelper.ImproveXamlFormatting(document);
			_fileActions.WriteDocument(formattedDocument);

			return Xaml.XamlHelper.RemoveShadowIdentifierAttributes(formattedDocument).GetLinesAsString();
		}

		if (this.Log().IsEnabled(LogLevel.Error))
		{
			this.Log().LogError($"Could not find file {fileNameAndOptionallyMore} in the shadow XAML DOM.");
		}

		// A missing file yields an empty array, not null.
		return [];
	}

	/// <summary>
	/// Determines whether file actions contains the specified XAML file.
	/// </summary>
	/// <param name="fileName">Name of the XAML file</param>
	/// <returns>True if the file is managed; otherwise, false.</returns>
	internal bool FileExists(string fileName) => _fileActions.FileExists(fileName);

	/// <summary>
	/// Reset a file in the shadow DOM from data (e.g. due to a hot reload)
	/// </summary>
	internal void ResetFile(string fileName, string[] fileLines)
	{
		if (string.IsNullOrWhiteSpace(fileName))
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning("Received an empty file name in a call to ShadowXamlDom.ResetFile().");
			}

			return;
		}

		// Location data is stripped so the document is stored under the bare file name.
		var cleanedFileName = ElementIdentifier.StripLocationDataFromFileName(fileName);
		var document = new CodeDocument(fileLines.ToMemoryWithNewLines(), cleanedFileName, "local-with-shadow-ids");
		document = AddShadowIdsFromLineAndPosition(document);
		_fileActions.WriteDocument(document);
	}

	/// <summary>
	/// Adds an Sxid attribute right after the name of each element that lacks one. The value is
	/// either the file location (line and position) or, with useGeneratedIds, a new id. Any
	/// failure, such as malformed XML, returns the input unchanged.
	/// </summary>
	internal static CodeDocument AddShadowIdsFromLineAndPosition(CodeDocument xamlDocument, bool useGeneratedIds = false)
	{
		try
		{
			var doc = XDocument.Load(xamlDocument.CreateTextReader(), LoadOptions.SetLineInfo);

			var lines = new string[xamlDocument.Lines.Count];
			var path = xamlDocument.Path;

			// Inspired by https://stackoverflow.com/questions/20547846/get-line-number-and-position-using-linq-to-xml-in-c-sharp

			var elementsByLine = new Dictionary<int, List<(int ln, int lp, int idx)>>();

			// Elements that already carry Sxid are skipped, so annotating twice adds no
			// duplicates.
			foreach (var item in from e in doc.Descendants()
								 let li = (IXmlLineInfo)e
								 where li != null && li.HasLineInfo()
								 where !e.HasAttributes || e.Attribute("Sxid") == null // don't annotate ourselves
								 select new
								 {
									 li.LineNumber,
									 li.LinePosition
								 })
			{
				if (!elementsByLine.ContainsKey(item.LineNumber))
				{
					elementsByLine.Add(item.LineNumber, new List<(int ln, int lp, int idx)>());
				}

				// idx is LinePosition - 1, the 0-based index where the element name starts. For "
				// <Grid>" the name is at position 4 and idx is 3; the search below then finds '>'
				// at 7, giving "  <Grid Sxid="…">".
				elementsByLine[item.LineNumber].Add((item.LineNumber, item.LinePosition, item.LinePosition - 1));
			}

			// One entry of Lines may hold several physical lines. lineOffset counts the extra ones
			// seen so far, so entry lc maps to XML line lc + 1 + lineOffset.
			var lineOffset = 0;

			for (var lc = 0; lc < xamlDocument.Lines.Count; lc++)
			{
				var currentLine = xamlDocument.Lines[lc].ToString();

				//
				// Assume that an element has no more attributes than fit on one line.
				// Then we can just figure out where the name of the element ends 
				// (after all, it must have a name).
				if (elementsByLine.ContainsKey(lc + 1 + lineOffset))
				{
					// Item split may be 1 or more lines
					var splitLines = currentLine.Split(Environment.NewLine, StringSplitOptions.None);
					var splitLinesLength = splitLines.Length;

					var allElementsOnCurrentLine = new List<(int ln, int lp, int idx)>();

					//
					// For each splitline ln break it up into constituent parts
					for (var ln = splitLinesLength - 1; ln >= 0; ln--)
					{
						var splitLine = lc + ln + 1 + lineOffset;

						if (elementsByLine.ContainsKey(splitLine))
						{
							var elems = elementsByLine[splitLine];

							elems.Reverse();

							var lineCharCount = 0;

							for (var spl = 0; spl < ln; spl++)
							{
								lineCharCount += splitLines[spl].Length + Environment.NewLine.Length;
							}

							foreach (var elem in elems)
							{
								allElementsOnCurrentLine.Add((elem.ln, elem.lp, elem.idx + lineCharCount));
							}
						}
					}


					foreach (var item in allElementsOnCurrentLine)
					{
						//
						// XmlLineInfo is 1-based, and the "SX" attribute we're writing is also one-based,
						// so in order to get the correct character style index we need to write LinePosition - 1.

						var lineToUse = item.ln;
						var positionToUse = item.lp;

						var indexToInsertAt = item.idx;

						//
						// Look for the end of the element name, since we need the shadow ID
						// to be set as an attribute on the element.
						//
						// This is where we depend on there being no line breaks between an element's start
						// and the end of its name.
						var insertionPoint = currentLine.IndexOfAny([' ', '/', '>', '\r', '\n', '\t'], indexToInsertAt);

						// In case there is one single element on this line...
						if (insertionPoint == -1)
						{
							// No delimiter after the name means the name runs to the end of the
							// text.
							insertionPoint = currentLine.Length;
						}

						var sid = useGeneratedIds ?
							ShadowDomHelper.FormatShadowDetails(path, ShadowDomHelper.CreateNewId())
							: XamlFileLocationHelper.FormatFileLocation(path, lineToUse, positionToUse);
						currentLine = currentLine.Insert(insertionPoint, $" Sxid=\"{sid}\"");
					}

					lines[lc] = currentLine;
					if (splitLinesLength > 1)
					{
						lineOffset += splitLinesLength - 1;
					}
				}
				else
				{
					lines[lc] = currentLine;
				}
			}

			return CodeDocument.FromLines(lines, xamlDocument.Path, xamlDocument.Hash + "-annotated");
		}
		catch (Exception e)
		{

			if (typeof(ShadowXamlDom).Log().IsEnabled(LogLevel.Error))
			{
				typeof(ShadowXamlDom).Log().LogError(e, "Failed to add shadow IDs to original XAML.");
			}

			return xamlDocument;
		}
	}

	internal bool TryMakeChanges(
		XamlChange change,
		[NotNullWhen(false)] out string? errorMessage)
		=> TryMakeChanges(new[] { change }, out errorMessage);

	/// <summary>
	/// Applies changes file by file, taking a snapshot of each file before its changes. When a
	/// change leaves the file invalid or throws, the file is reset from that snapshot, which also
	/// undoes earlier changes to it in this batch. Returns false if any change failed, along with
	/// the first failure's message.
	/// </summary>
	internal bool TryMakeChanges(
		IReadOnlyCollection<XamlChange> changes,
		[NotNullWhen(false)] out string? errorMessage)
	{
		XamlFileModifier fileModifier = new XamlFileModifier(_fileActions);
		errorMessage = null;
		var result = true;
		string? firstError = null;

		// Each file is visited once, however many changes target it.
		var xamlChanges = changes.Select(c => ElementIdentifier.StripLocationDataFromFileName(c.FileLocationIdentifier)).Distinct();

		foreach (var fileName in xamlChanges)
		{
			var buffer = GetFileContents(fileName);

			var changesInFile = changes.Where(c => XamlFileLocationHelper.GetFileName(c.FileLocationIdentifier) == fileName);
			var fileUpdated = false;

			foreach (var xamlChange in changesInFile)
			{
				switch (xamlChange.UpdateXamlAction)
				{
					// None and unknown actions set a message but never update the file.
					case UpdateSourceAction.None:
						if (this.Log().IsEnabled(LogLevel.Information))
						{
							this.Log().LogInformation($"Received an UpdateXamlRequestMessage with UpdateXamlAction.None. This should never happen.");
						}

						errorMessage = "Unable to update XAML with the action 'None'.";
						break;
					case UpdateSourceAction.SetValue:
						fileUpdated = fileModifier.TrySetProperty(xamlChange.FileLocationIdentifier, xamlChange.PropertyName, xamlChange.PropertyValue, xamlChange.PropertyType, xamlChange.Namespaces, out errorMessage);
						break;
					case UpdateSourceAction.RemoveValue:
						fileUpdated = fileModifier.TryRemoveParameter(xamlChange.FileLocationIdentifier, xamlChange.PropertyName, xamlChange.PropertyType, xamlChange.Namespaces, out errorMessage);
						break;
					case UpdateSourceAction.DeleteElement:
						fileUpdated = fileModifier.TryDeleteElement(xamlChange.FileLocationIdentifier, out errorMessage);
						break;
					case UpdateSourceAction.AddChild:
						fileUpdated = fileModifier.TryAddChild(xamlChange.FileLocationIdentifier, xamlChange.ElementName, out errorMessage);
						break;
					case UpdateSourceAction.MoveChild:
						// NewIndex must be an integer string, parsed culture-invariantly;
						// int.Parse throws otherwise.
						fileUpdated = fileModifier.TryMoveChild(xamlChange.FileLocationIdentifier, int.Parse(xamlChange.NewIndex, NumberStyles.Integer, CultureInfo.InvariantCulture), out errorMessage);
						break;
					case UpdateSourceAction.AddXaml:
						var isResource = xamlChange.PropertyType == PropertyType.Resource;
						fileUpdated = fileModifier.TryAddXaml(xamlChange.FileLocationIdentifier, xamlChange.Xaml, xamlChange.InsertIndex, xamlChange.Namespaces, xamlChange.CollectionPropertyName, isResource, out errorMessage);
						break;
					case UpdateSourceAction.ReplaceXaml:
						fileUpdated = fileModifier.TryReplaceWithXaml(xamlChange.FileLocationIdentifier, xamlChange.Xaml, out errorMessage);
						break;
					default:
						if (this.Log().IsEnabled(LogLevel.Error))
						{
							this.Log().LogError($"Received an UpdateXamlRequestMessage unknown UpdateSourceAction.");
						}

						errorMessage = "Unable to update XAML with unknown action.";
						break;
				}

				if (fileUpdated)
				{
					try
					{
						// The whole file is validated after every change, not once at the end.
						if (!_fileActions.IsValidXamlFile(fileName, out string? validationErrors))
						{

							errorMessage = $"Error when updating XAML file - resulting XAML is not valid: {validationErrors}";
							if (this.Log().IsEnabled(LogLevel.Error))
							{
								this.Log().LogError(errorMessage);
							}

							fileUpdated = false;
							// ResetFile re-adds location-based shadow ids to the snapshot.
							ResetFile(fileName, buffer);
						}
					}
					catch (Exception e)
					{
						errorMessage = $"Error when updating XAML file: {e.Message}";
						fileUpdated = false;
						ResetFile(fileName, buffer);
					}
				}

				// remember failure across a list of changes
				result &= fileUpdated;
				if (!fileUpdated)
				{
					firstError ??= errorMessage;
				}
			}
		}
		// The first failure's message wins over later ones.
		errorMessage = firstError ?? errorMessage;
		return result;
	}
}
