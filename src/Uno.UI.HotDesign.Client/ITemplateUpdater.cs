namespace Uno.UI.HotDesign.Client;

/// <summary>Marks the view model that updates the edited templates (no member is called through it).</summary>
internal interface ITemplateUpdater
{
}
