// Stand-in for Uno Platform's UI dispatcher (Microsoft.UI.Dispatching.DispatcherQueue), written from the calls in src/.
// One UI thread runs every queued work item in order; `await` on that thread comes back to it.
using System.Collections.Concurrent;

namespace Microsoft.UI.Dispatching;

public delegate void DispatcherQueueHandler();

public enum DispatcherQueuePriority { Low = -10, Normal = 0, High = 10 }

public sealed class DispatcherQueue
{
	private static readonly Lazy<DispatcherQueue> _main = new(() => new DispatcherQueue());
	private readonly BlockingCollection<(DispatcherQueuePriority priority, Action work)> _queue = new();
	private readonly Thread _thread;
	private int _pending;

	private DispatcherQueue()
	{
		_thread = new Thread(Run) { IsBackground = true, Name = "UI thread" };
		_thread.Start();
	}

	internal static DispatcherQueue Main => _main.Value;

	/// <summary>The last exception that escaped a work item (it is also written to the standard error).</summary>
	internal static Exception? LastUnhandledException { get; private set; }

	public bool HasThreadAccess => Thread.CurrentThread == _thread;

	public static DispatcherQueue GetForCurrentThread() => Main;

	public bool TryEnqueue(DispatcherQueueHandler callback) => TryEnqueue(DispatcherQueuePriority.Normal, callback);

	public bool TryEnqueue(DispatcherQueuePriority priority, DispatcherQueueHandler callback)
	{
		Post(() => callback(), priority);
		return true;
	}

	public DispatcherQueueTimer CreateTimer() => new(this);

	internal void Post(Action work, DispatcherQueuePriority priority = DispatcherQueuePriority.Normal)
	{
		Interlocked.Increment(ref _pending);
		_queue.Add((priority, work));
	}

	/// <summary>Runs <paramref name="work"/> on the UI thread and completes when the task it returns completes.</summary>
	internal Task RunAsync(Func<Task> work)
	{
		var completion = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
		Post(async () =>
		{
			try
			{
				await work();
				completion.SetResult();
			}
			catch (Exception e)
			{
				completion.SetException(e);
			}
		});
		return completion.Task;
	}

	/// <summary>Waits until the queue has run every work item, including the ones queued meanwhile.</summary>
	internal void WaitForIdle(TimeSpan timeout)
	{
		var end = DateTime.UtcNow + timeout;
		var idleRounds = 0;
		while (DateTime.UtcNow < end && idleRounds < 3)
		{
			idleRounds = Volatile.Read(ref _pending) == 0 ? idleRounds + 1 : 0;
			Thread.Sleep(10);
		}
	}

	private void Run()
	{
		SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(this));
		foreach (var (_, work) in _queue.GetConsumingEnumerable())
		{
			try
			{
				work();
			}
			catch (Exception e)
			{
				LastUnhandledException = e;
				Console.Error.WriteLine($"Unhandled exception on the UI thread: {e}");
			}
			finally
			{
				Interlocked.Decrement(ref _pending);
			}
		}
	}

	private sealed class DispatcherSynchronizationContext(DispatcherQueue queue) : SynchronizationContext
	{
		public override void Post(SendOrPostCallback d, object? state) => queue.Post(() => d(state));

		public override void Send(SendOrPostCallback d, object? state)
		{
			if (queue.HasThreadAccess)
			{
				d(state);
			}
			else
			{
				queue.RunAsync(() => { d(state); return Task.CompletedTask; }).Wait();
			}
		}

		public override SynchronizationContext CreateCopy() => this;
	}
}

public sealed class DispatcherQueueTimer
{
	private readonly DispatcherQueue _queue;
	private Timer? _timer;

	internal DispatcherQueueTimer(DispatcherQueue queue) => _queue = queue;

	public TimeSpan Interval { get; set; }
	public bool IsRepeating { get; set; } = true;
	public bool IsRunning => _timer is not null;
	public event Windows.Foundation.TypedEventHandler<DispatcherQueueTimer, object?>? Tick;

	public void Start()
	{
		Stop();
		_timer = new Timer(_ => _queue.Post(() =>
		{
			if (!IsRepeating)
			{
				Stop();
			}
			Tick?.Invoke(this, null);
		}), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
	}

	public void Stop()
	{
		_timer?.Dispose();
		_timer = null;
	}
}
