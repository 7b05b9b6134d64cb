// Stand-in for the primitives of Uno Platform's Microsoft.UI.Xaml.Controls.Primitives that src only names in its toolbox and property catalogue, with no behaviour.
namespace Microsoft.UI.Xaml.Controls.Primitives;

public class CalendarPanel : Panel
{
}

public class CarouselPanel : Panel
{
}

public class ColorPickerSlider : Slider
{
}

public class TickBar : FrameworkElement
{
}
