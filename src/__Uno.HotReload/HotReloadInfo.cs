/*
 * Declares an assembly attribute that carries an info file path, and a class whose static
 * hot-reload values start at defaults.
 */
namespace __Uno.HotReload
{
	[global::System.AttributeUsage(global::System.AttributeTargets.Assembly, AllowMultiple = false)]
	public class HotReloadInfoAttribute : System.Attribute
	{
		public HotReloadInfoAttribute(string infoFilePath)
		{
			InfoFilePath = infoFilePath;
		}

		public string InfoFilePath { get; }
	}

	public class HotReloadInfo
	{
		/// <summary>
		/// default(int) widened to long, so VersionId reads 0.
		/// </summary>
		public static long VersionId { get; } = default(int);
		public static string? LastUpdateFileRequestId { get; } = default(string);
	}
}
