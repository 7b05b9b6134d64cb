// Stand-in for Uno Platform's disposables (Uno.Disposables: Disposable, CompositeDisposable), written from the calls in src/.
namespace Uno.Disposables;

public static class Disposable
{
	public static IDisposable Create(Action dispose) => new ActionDisposable(dispose);

	private sealed class ActionDisposable(Action dispose) : IDisposable
	{
		private Action? _dispose = dispose;

		public void Dispose() => Interlocked.Exchange(ref _dispose, null)?.Invoke();
	}
}

/// <summary>Disposes everything added to it, once; what is added after that is disposed at once.</summary>
public sealed class CompositeDisposable : IDisposable
{
	private readonly List<IDisposable> _items = new();
	private bool _disposed;

	public void Add(IDisposable item)
	{
		lock (_items)
		{
			if (!_disposed)
			{
				_items.Add(item);
				return;
			}
		}
		item.Dispose();
	}

	public void Add(Action dispose) => Add(Disposable.Create(dispose));

	public void Dispose()
	{
		IDisposable[] items;
		lock (_items)
		{
			if (_disposed)
			{
				return;
			}
			_disposed = true;
			items = _items.ToArray();
			_items.Clear();
		}
		foreach (var item in items)
		{
			item.Dispose();
		}
	}
}
