// Stand-in for Uno Platform's SwipeControl (Microsoft.UI.Xaml.Controls), written from the calls in src/: a content control, no swipe.
namespace Microsoft.UI.Xaml.Controls;

public partial class SwipeControl : ContentControl
{
}
