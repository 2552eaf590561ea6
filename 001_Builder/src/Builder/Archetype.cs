/*
 * Builds an archetype profile from one XML element. The element's tag name becomes XMLName, and
 * its optional "name" attribute becomes the display label. Recognized child elements fill the
 * major and minor lists, the height and weight plus/minus lists, and the page link. The height and
 * weight ranges keep their fixed defaults because the constructor never reads them from XML.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Builder
{
    public class Archetype
    {
        public string DisplayName
        {
            get {return m_DisplayName;}
            set {m_DisplayName = value;}
        }
        public string Position;
        public string XMLName;
        public string Link;

        /// <summary>
        /// Stays "Unknown" when the node has no "name" attribute, because the constructor assigns
        /// DisplayName only when that attribute exists.
        /// </summary>
        private string m_DisplayName = "Unknown";
        /// <summary>
        /// These four defaults give the ranges 72–76 and 180–220; nothing in this class changes
        /// them after construction.
        /// </summary>
        public int MinHeight = 72;
        public int MaxHeight = 76;
        public int MinWeight = 180;
        public int MaxWeight = 220;

        public List<string> Majors = new List<string>();
        public List<string> Minors = new List<string>();
        public List<string> HeightPlus = new List<string>();
        public List<string> HeightMinus = new List<string>();
        public List<string> WeightPlus = new List<string>();
        public List<string> WeightMinus = new List<string>();

        /// <summary>
        /// ATNode must not be null. Child elements with unrecognized tags are ignored, and repeated
        /// tags append their text in document order. If several pagelink children appear, only the
        /// last one's text is kept.
        /// </summary>
        public Archetype(XmlNode ATNode, string ATPosition)
        {
            Position = ATPosition;
            if (ATNode.Attributes["name"] != null)
            {
                DisplayName = ATNode.Attributes["name"].Value;
            }
            XMLName = ATNode.Name;
            foreach (XmlNode node in ATNode.ChildNodes)
            {
                switch (node.Name)
                {
                    case "major":
                        Majors.Add(node.InnerText);
                        break;
                    case "minor":
                        Minors.Add(node.InnerText);
                        break;
                    case "pagelink":
                        Link = node.InnerText;
                        break;
                    case "htplus":
                        HeightPlus.Add(node.InnerText);
                        break;
                    case "htminus":
                        HeightMinus.Add(node.InnerText);
                        break;
                    case "wtplus":
                        WeightPlus.Add(node.InnerText);
                        break;
                    case "wtminus":
                        WeightMinus.Add(node.InnerText);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
