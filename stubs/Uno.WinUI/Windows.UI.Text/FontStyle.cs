// Stand-in for Uno Platform's Windows.UI.Text enums, written from the calls in src/.
namespace Windows.UI.Text;

public enum FontStyle { Normal, Oblique, Italic }
public enum FontStretch { Undefined, UltraCondensed, ExtraCondensed, Condensed, SemiCondensed, Normal, SemiExpanded, Expanded, ExtraExpanded, UltraExpanded }

[Flags]
public enum TextDecorations { None = 0, Underline = 1, Strikethrough = 2 }
