// Stand-in for Uno Platform's app data (Windows.Storage.ApplicationData, ApplicationDataContainer), written for the settings store of src/.
// The local settings are kept in a JSON file of the local folder: the folder named by the environment variable UNO_LOCAL_FOLDER,
// or else a folder of the temp directory named after the app, so that they persist from one launch to the next.
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using Windows.Foundation.Collections;

namespace Windows.Storage;

public sealed class ApplicationData
{
	private static readonly Lazy<ApplicationData> _current = new(() => new ApplicationData());

	private ApplicationData()
	{
		var folder = Environment.GetEnvironmentVariable("UNO_LOCAL_FOLDER") is { Length: > 0 } path
			? path
			: Path.Combine(Path.GetTempPath(), "Uno.LocalFolder", Assembly.GetEntryAssembly()?.GetName().Name ?? "App");
		LocalSettings = new ApplicationDataContainer(Path.Combine(folder, "LocalSettings.json"));
	}

	public static ApplicationData Current => _current.Value;

	public ApplicationDataContainer LocalSettings { get; }
}

public sealed class ApplicationDataContainer
{
	internal ApplicationDataContainer(string file) => Values = new FileBackedPropertySet(file);

	public IPropertySet Values { get; }

	/// <summary>Settings values of the simple types a container holds, written to the file at every change.</summary>
	private sealed class FileBackedPropertySet : Dictionary<string, object>, IPropertySet
	{
		private static readonly Type[] _types = [typeof(string), typeof(bool), typeof(int), typeof(long), typeof(double), typeof(float), typeof(DateTimeOffset), typeof(Guid)];
		private readonly string _file;

		public FileBackedPropertySet(string file)
		{
			_file = file;
			if (File.Exists(file) && JsonNode.Parse(File.ReadAllText(file)) is JsonObject values)
			{
				foreach (var (key, entry) in values)
				{
					if (_types.FirstOrDefault(t => t.Name == (string?)entry?["Type"]) is { } type && entry?["Value"] is { } value)
					{
						base[key] = value.Deserialize(type)!;
					}
				}
			}
		}

		object IDictionary<string, object>.this[string key]
		{
			get => base[key];
			set
			{
				base[key] = value;
				Save();
			}
		}

		void IDictionary<string, object>.Add(string key, object value) => ((IDictionary<string, object>)this)[key] = value;

		bool IDictionary<string, object>.Remove(string key)
		{
			var removed = Remove(key);
			Save();
			return removed;
		}

		void ICollection<KeyValuePair<string, object>>.Clear()
		{
			Clear();
			Save();
		}

		private void Save()
		{
			var json = new JsonObject();
			foreach (var (key, value) in this)
			{
				json[key] = new JsonObject { ["Type"] = value.GetType().Name, ["Value"] = JsonSerializer.SerializeToNode(value, value.GetType()) };
			}
			Directory.CreateDirectory(Path.GetDirectoryName(_file)!);
			File.WriteAllText(_file, json.ToJsonString());
		}
	}
}
