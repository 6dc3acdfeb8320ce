using System.Xml;

namespace BelraVio
{
    /// <summary>
    /// The details printed at the top of a test, kept in a question set file.
    /// </summary>
    public class TestInfo
    {
        public string Title = "";
        public string Intro = "";
        public string Instructor = "";

        /// <summary>
        /// Adds a TestInfo child to the given element (the question set root).
        /// </summary>
        public void XmlSave(XmlElement Element)
        {
            XmlElement xmlInfo = Element.OwnerDocument.CreateElement("TestInfo");
            AddText(xmlInfo, "Title", Title);
            AddText(xmlInfo, "Instructor", Instructor);
            AddText(xmlInfo, "Intro", Intro);
            Element.AppendChild(xmlInfo);
        }

        /// <summary>
        /// Reads the TestInfo child; missing details come back as "". A null element throws before
        /// anything is changed.
        /// </summary>
        public void XmlLoad(XmlElement Element)
        {
            XmlNode xmlInfo = Element.SelectSingleNode("TestInfo");
            Title = GetText(xmlInfo, "Title");
            Instructor = GetText(xmlInfo, "Instructor");
            Intro = GetText(xmlInfo, "Intro");
        }

        private static void AddText(XmlElement Parent, string Name, string Value)
        {
            XmlElement xmlText = Parent.OwnerDocument.CreateElement(Name);
            xmlText.InnerText = Value;
            Parent.AppendChild(xmlText);
        }

        private static string GetText(XmlNode Parent, string Name)
        {
            XmlNode xmlText = Parent == null ? null : Parent.SelectSingleNode(Name);
            return xmlText == null ? "" : xmlText.InnerText;
        }
    }
}
