/*
 * Records to add, open and close a story, to list the stories, and to ask the dev server to add a
 * story's code and XAML files to the project, which is answered by a response that carries no
 * data.
 */
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record AddStoryMessage(string FullyQualifiedControlTypeName, string? StyleKey) : HotDesignMessage;

internal sealed record OpenStoryMessage(StoriesItem Story) : HotDesignMessage;

internal sealed record CloseStoryMessage : HotDesignMessage;

internal sealed record StoriesRequestMessage(bool RequestIsFromTool) : HotDesignMessage
{
	/// <summary>
	/// The parameterless form sets RequestIsFromTool to false.
	/// </summary>
	public StoriesRequestMessage() : this(false)
	{
	}
}

internal sealed record StoriesResponseMessage(StoriesItem[] Stories) : HotDesignMessage;

/// <summary>Asks the dev server to add the story files to the project.</summary>
internal sealed record ServerAddStoryRequestMessage(string StoryName, string CodeFilePath, string CodeFileContents, string XamlFilePath, string XamlFileContents) : HotDesignMessage;

internal sealed record ServerAddStoryResponseMessage : HotDesignMessage;
