using System;
using System.Collections.Generic;
using System.Xml;

namespace BelsaVex
{
    /// <summary>
    /// Base of the standard tests (an abstract class despite the I). TestProcedure is the list of
    /// steps DeviceController runs; TestViewerType is the UserControl that edits the settings.
    /// </summary>
    public abstract class ITestController
    {
        public AssistantStandard Standard { get; set; }
        public Type TestViewerType { get; set; }
        public virtual string Language { get { return "en"; } }
        public virtual string TestName { get { return ""; } }
        public virtual TestItem[] TestProcedure { get { return new TestItem[0]; } }

        /// <summary>
        /// save true copies the viewer's settings into the controller, false shows the
        /// controller's settings in the viewer. The subclasses do the copying.
        /// </summary>
        public virtual void UpdateData(ITestViewer testViewer, bool save)
        {
        }

        /// <summary>
        /// Reads &lt;items&gt;&lt;item name=".."&gt;&lt;value/&gt;&lt;description/&gt;&lt;alarm/&gt;&lt;/item&gt;..&lt;/items&gt;;
        /// malformed text throws XmlException.
        /// </summary>
        protected TestItem[] ParseTestItemMeta(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            List<TestItem> items = new List<TestItem>();
            foreach (XmlElement element in doc.SelectNodes("/items/item"))
            {
                TestItem item = new TestItem();
                item.Name = element.GetAttribute("name");
                item.Value = element["value"] == null ? null : element["value"].InnerText.Trim();
                item.Description = element["description"] == null ? null : element["description"].InnerText;
                item.Alarm = element["alarm"] == null ? null : element["alarm"].InnerText.Trim();
                items.Add(item);
            }
            return items.ToArray();
        }
    }
}
