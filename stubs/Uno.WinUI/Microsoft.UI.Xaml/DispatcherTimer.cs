// Stand-in for Uno Platform's Microsoft.UI.Xaml.DispatcherTimer, written from the calls in src/. Its ticks run on the UI thread's dispatcher queue.
using Microsoft.UI.Dispatching;

namespace Microsoft.UI.Xaml;

public class DispatcherTimer
{
	private readonly DispatcherQueueTimer _timer = DispatcherQueue.Main.CreateTimer();

	public DispatcherTimer() => _timer.Tick += (_, _) => Tick?.Invoke(this, null);

	public TimeSpan Interval { get => _timer.Interval; set => _timer.Interval = value; }
	public bool IsEnabled => _timer.IsRunning;

	public event EventHandler<object?>? Tick;

	public void Start() => _timer.Start();
	public void Stop() => _timer.Stop();
}
