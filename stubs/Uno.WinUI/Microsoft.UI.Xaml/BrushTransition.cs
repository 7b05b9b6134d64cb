// Stand-in for Uno Platform's Microsoft.UI.Xaml.BrushTransition, written from the calls in src/ (there is no animation: a new brush applies at once).
namespace Microsoft.UI.Xaml;

public class BrushTransition
{
	public TimeSpan Duration { get; set; } = TimeSpan.FromMilliseconds(150);
}
