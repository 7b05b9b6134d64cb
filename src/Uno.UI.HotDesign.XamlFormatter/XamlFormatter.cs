using System.Xml;
using System.Xml.Linq;

namespace Uno.UI.HotDesign.XamlFormatter;

/// <summary>Formats XAML: one element per line, indented with tabs. XAML that is not well formed is returned as is.</summary>
internal sealed class XamlFormatter
{
	public static XamlFormatter Instance { get; } = new();

	public Task<string> FormatXaml(string xaml)
	{
		try
		{
			var element = XElement.Parse(xaml);
			var settings = new XmlWriterSettings { Indent = true, IndentChars = "\t", OmitXmlDeclaration = true, NewLineChars = "\n" };
			using var text = new StringWriter();
			using (var writer = XmlWriter.Create(text, settings))
			{
				element.Save(writer);
			}
			return Task.FromResult(text.ToString());
		}
		catch (XmlException)
		{
			return Task.FromResult(xaml);
		}
	}
}
