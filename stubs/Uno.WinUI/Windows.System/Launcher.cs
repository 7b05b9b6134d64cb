// Stand-in for Uno Platform's Windows.System.Launcher, written from the calls in src/.
// There is no browser here: the launcher keeps the addresses it is asked to open.
namespace Windows.System;

public static class Launcher
{
	private static readonly List<Uri> _launched = new();

	/// <summary>The addresses opened so far, in order.</summary>
	internal static IReadOnlyList<Uri> LaunchedUris
	{
		get
		{
			lock (_launched)
			{
				return _launched.ToArray();
			}
		}
	}

	public static Task<bool> LaunchUriAsync(Uri uri)
	{
		lock (_launched)
		{
			_launched.Add(uri);
		}
		return Task.FromResult(true);
	}
}
