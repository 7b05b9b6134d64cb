using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders;

/// <summary>
/// Both fallbacks are optional; omitted ones arrive as null, including the nullable
/// DisplayPriority.
/// </summary>
internal interface IPropertyClassifier
{
    /// <summary>
    /// Enrich the property's metadata based on its name or type.
    /// </summary>
    void ClassifyProperty(IProperty property, string fallbackCategory = null, DisplayPriority? fallbackDisplayPriority = null);
}
