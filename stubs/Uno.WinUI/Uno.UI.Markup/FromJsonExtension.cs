// Stand-in for Uno Platform's FromJson markup extension (Uno.UI.Markup), written from the calls in src/ (it is only registered by type there).
using Microsoft.UI.Xaml.Markup;

namespace Uno.UI.Markup;

public sealed class FromJsonExtension : MarkupExtension
{
}
