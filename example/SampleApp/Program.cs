/*
 * Entry point: starts the XAML application, with App as its Application instance.
 */
using Microsoft.UI.Xaml;

namespace SampleApp;

public static class Program
{
	public static void Main() => Application.Start(_ => new App());
}
