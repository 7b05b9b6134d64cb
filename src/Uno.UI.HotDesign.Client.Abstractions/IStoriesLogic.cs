/*
 * Exposes the default story group's name, namespace and nullable Type, the list of stories, and a
 * reset.
 */
using System;
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Abstractions;

internal interface IStoriesLogic
{
    string DefaultStoryGroupTypeName { get; }
    string DefaultStoryGroupNamespace { get; }
    Type? FetchDefaultStoryGroup();
    IReadOnlyCollection<StoriesItem> Stories();
    void ResetStories();
}
