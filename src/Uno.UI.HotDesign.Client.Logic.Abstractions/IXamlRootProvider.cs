/*
 * Supplies a XamlRoot through a single read-only property.
 */
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.HotReload;
using Uno.UI.HotDesign.Client.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IXamlRootProvider
{
	XamlRoot XamlRoot { get; }
}
