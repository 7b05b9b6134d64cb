using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client;

/// <summary>An editor of the designer's stack: the app, a template, a user control or popup edited in place, a story.</summary>
internal interface IEditorItem
{
	OverlayMode OverlayMode { get; }

	ElementIdentifier ElementIdentifier { get; }

	string ElementTypeName { get; }

	string DetailName { get; }

	string DesignSettingsKey { get; }

	Size DesignSize { get; }

	FrameworkElement GetRootElement();

	FrameworkElement GetOwnerElement();

	object GetCurrentDataContext();

	Task<bool> Initialize(FrameworkElement alternativeRootElement);

	Task Close();
}
