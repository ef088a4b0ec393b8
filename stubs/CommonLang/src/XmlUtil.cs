// Stand-in for the maker's CommonLang.Xml.XmlUtil: XML text to a document.
using System.Xml;

namespace CommonLang.Xml
{
    public static class XmlUtil
    {
        /// <summary>Parses XML text; with preserveWhitespace the blanks between elements are kept.</summary>
        public static XmlDocument FromString(string text, bool preserveWhitespace)
        {
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = preserveWhitespace;
            doc.LoadXml(text);
            return doc;
        }
    }
}
