using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>An element of the edited view that has an x:Name.</summary>
internal sealed record NamedElement(string Name, FrameworkElement Target);
