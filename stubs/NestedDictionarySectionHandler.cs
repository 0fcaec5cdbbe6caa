// A stand-in for the framework's configuration section handler: it reads a section of the application's
// configuration file as nested, case-insensitive dictionaries. An element with child elements becomes a
// dictionary of its children by element name; any other element gives its text.
using System.Collections.Specialized;
using System.Configuration;
using System.Xml;

namespace Agilent.TMFramework
{
	public class NestedDictionarySectionHandler : IConfigurationSectionHandler
	{
		public object Create(object parent, object configContext, XmlNode section)
		{
			HybridDictionary settings = new HybridDictionary(true);
			foreach (XmlNode child in section.ChildNodes)
			{
				if (child.NodeType != XmlNodeType.Element)
					continue;
				bool nested = false;
				foreach (XmlNode grandChild in child.ChildNodes)
					nested |= grandChild.NodeType == XmlNodeType.Element;
				settings[child.Name] = nested ? Create(settings, configContext, child) : child.InnerText.Trim();
			}
			return settings;
		}
	}
}
