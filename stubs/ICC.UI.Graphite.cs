// Stands in for the filter builder of the outside ICC UI library (ICC.UI.Graphite.FilterBuilder,
// ICC.UI.FieldTypes, SimpleEventHandler): criteria rows, each a field and a value, turned into the
// Where text of an SQL query and saved to and loaded from a FilterBuilderCriteria element.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

public delegate void SimpleEventHandler(object Sender);

namespace ICC.UI
{
    // Text is matched quoted; Enum is a whole number; YesNo is 1 or 0.
    public enum FieldTypes { Text, Enum, YesNo }
}

namespace ICC.UI.Graphite
{
    public class FilterBuilder : UserControl
    {
        private const int RowHeight = 26;

        private class Field
        {
            public string Name;
            public FieldTypes Type;
            public string DefaultValue;
            public List<string> Values;
        }

        private class Criteria : Panel
        {
            public Field Field;
            public Control Value;
        }

        private readonly List<Field> fields = new List<Field>();
        private readonly List<Criteria> criteria = new List<Criteria>();
        private readonly Button cmdAdd = new Button();
        private readonly ContextMenuStrip mnuFields = new ContextMenuStrip();

        public event SimpleEventHandler FilterHightChanged;
        public event SimpleEventHandler EnterPressed;

        public FilterBuilder()
        {
            cmdAdd.Text = "Add Criteria";
            cmdAdd.Size = new Size(100, 23);
            cmdAdd.Click += delegate { mnuFields.Show(cmdAdd, 0, cmdAdd.Height); };
            Controls.Add(cmdAdd);
        }

        public int FilterHeight
        {
            get { return (criteria.Count + 1) * RowHeight + 4; }
        }

        public string XML
        {
            get { return XmlNodeSave(new XmlDocument()).OuterXml; }
            set
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(value);
                XmlNodeLoad(doc.DocumentElement);
            }
        }

        // Criteria with a value, joined with AND; "" when none has one.
        public string Where
        {
            get
            {
                List<string> parts = new List<string>();
                foreach (Criteria c in criteria)
                {
                    string value = c.Value.Text;
                    int number;
                    if (c.Field.Type == FieldTypes.Text && value != "")
                        parts.Add(c.Field.Name + " = '" + value.Replace("'", "''") + "'");
                    else if (c.Field.Type == FieldTypes.Enum && int.TryParse(value, out number))
                        parts.Add(c.Field.Name + " = " + number);
                    else if (c.Field.Type == FieldTypes.YesNo && value != "")
                        parts.Add(c.Field.Name + " = " + (value == "Yes" ? 1 : 0));
                }
                return string.Join(" AND ", parts);
            }
        }

        public void ClearFields()
        {
            ClearCriteria(false);
            fields.Clear();
            mnuFields.Items.Clear();
        }

        public void AddField(string name, FieldTypes type, string defaultValue, List<string> values = null)
        {
            fields.Add(new Field { Name = name, Type = type, DefaultValue = defaultValue, Values = values });
            mnuFields.Items.Add(name, null, delegate { AddCriteria(name); });
        }

        // Removes every row; raiseEvent says whether FilterHightChanged is raised for it.
        public void ClearCriteria(bool raiseEvent)
        {
            foreach (Criteria c in criteria)
                c.Dispose();
            criteria.Clear();
            Arrange(raiseEvent);
        }

        public void AddCriteria(string fieldName)
        {
            Add(fieldName, null);
            Arrange(true);
        }

        public XmlElement XmlNodeSave(XmlDocument doc)
        {
            XmlElement xml = doc.CreateElement("FilterBuilderCriteria");
            foreach (Criteria c in criteria)
            {
                XmlElement node = doc.CreateElement("Criteria");
                node.SetAttribute("Field", c.Field.Name);
                node.SetAttribute("Value", c.Value.Text);
                xml.AppendChild(node);
            }
            return xml;
        }

        // Rows of fields that are not (yet) added are skipped.
        public void XmlNodeLoad(XmlElement xml)
        {
            ClearCriteria(false);
            foreach (XmlElement node in xml.SelectNodes("Criteria"))
                Add(node.GetAttribute("Field"), node.GetAttribute("Value"));
            Arrange(true);
        }

        private void Add(string fieldName, string value)
        {
            Field field = fields.Find(f => f.Name == fieldName);
            if (field == null)
                return;

            Criteria c = new Criteria();
            c.Field = field;
            c.Size = new Size(Width, RowHeight);
            c.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;

            Button cmdRemove = new Button();
            cmdRemove.Text = "X";
            cmdRemove.SetBounds(4, 2, 22, 23);
            cmdRemove.Click += delegate { criteria.Remove(c); c.Dispose(); Arrange(true); };

            Label lblField = new Label();
            lblField.Text = field.Name;
            lblField.SetBounds(30, 6, 80, 18);

            if (field.Type == FieldTypes.YesNo)
            {
                ComboBox cbo = new ComboBox();
                cbo.DropDownStyle = ComboBoxStyle.DropDownList;
                cbo.Items.AddRange(new object[] { "", "Yes", "No" });
                c.Value = cbo;
            }
            else if (field.Values != null)
            {
                ComboBox cbo = new ComboBox();
                cbo.Items.AddRange(field.Values.ToArray());
                // The list may be filled after the row is made: it is taken again as it drops down.
                cbo.DropDown += delegate
                {
                    string text = cbo.Text;
                    cbo.Items.Clear();
                    cbo.Items.AddRange(field.Values.ToArray());
                    cbo.Text = text;
                };
                c.Value = cbo;
            }
            else
                c.Value = new TextBox();
            c.Value.Text = value ?? field.DefaultValue;
            c.Value.SetBounds(112, 2, 250, 22);
            c.Value.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter && EnterPressed != null)
                {
                    e.SuppressKeyPress = true;
                    EnterPressed(this);
                }
            };

            c.Controls.AddRange(new Control[] { cmdRemove, lblField, c.Value });
            criteria.Add(c);
            Controls.Add(c);
        }

        private void Arrange(bool raiseEvent)
        {
            for (int i = 0; i < criteria.Count; i++)
                criteria[i].Top = 2 + i * RowHeight;
            cmdAdd.Location = new Point(4, 4 + criteria.Count * RowHeight);
            if (raiseEvent && FilterHightChanged != null)
                FilterHightChanged(this);
        }
    }
}
