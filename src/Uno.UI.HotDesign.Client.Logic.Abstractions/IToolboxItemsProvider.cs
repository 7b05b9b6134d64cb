/*
 * Builds toolbox items from the given app features, with a reset.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IToolboxItemsProvider
{
	IReadOnlyCollection<ToolboxItem> GetToolboxItems(IAppFeatures appFeatures);
	void Reset();
}
