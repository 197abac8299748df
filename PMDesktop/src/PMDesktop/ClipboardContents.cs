using System.Xml;
using System.Xml.Serialization;

namespace PMDesktop
{
    /// <summary>
    /// What the Gantt put on its clipboard, kept as its XML elements and handed back as they came.
    /// </summary>
    [XmlRoot("ClipboardContents")]
    public class ClipboardContents
    {
        [XmlAnyElement]
        public XmlElement[] Items;
    }
}
