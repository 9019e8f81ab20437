using System.Collections.Generic;
using System.Xml;

namespace TradingPlatformCommons {
    /// <summary>
    /// Settings kept as the child elements of an XML file's root. The indexer gives the text of
    /// the first child of that name and throws KeyNotFoundException where there is none.
    /// </summary>
    public class XmlSetting {
        private readonly XmlElement root;

        public XmlSetting(string path) {
            XmlDocument document = new XmlDocument();
            document.Load(path);
            root = document.DocumentElement;
        }

        public string this[string name] {
            get {
                XmlElement element = root[name];
                if (element == null) {
                    throw new KeyNotFoundException(name);
                }
                return element.InnerText;
            }
        }
    }
}
