/*
 * Extends the features provider with a settable status, a license token, and flags for toolbox
 * templates, stories and AI XAML generation.
 */
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IAppFeaturesManager : IAppFeaturesProvider
{
    HotDesignStatus Status { get; set; }
    bool ToolboxTemplates { get; set; }
    bool HotDesignStories { get; set; }
    bool AIXamlGeneration { get; set; }
    string LicenseToken { get; set; }
}
