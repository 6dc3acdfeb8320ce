// Stands in for the outside BrightIdeasSoftware list view library (DataListView, OLVColumn), which is
// not served: a WinForms ListView bound to a DataTable or DataView, one DataRowView an item, following
// the rows the bound view adds, changes and deletes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public int MinimumWidth { get; set; }
        public int MaximumWidth { get; set; } = -1;
        public bool FillsFreeSpace { get; set; }
    }

    public class DataListView : ListView, ISupportInitialize
    {
        private object dataSource;
        private DataView view;
        private bool selectionPending;
        private readonly Label lblEmpty = new Label();

        public event EventHandler SelectionChanged;

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public string CheckedAspectName { get; set; }
        public bool UseAlternatingBackColors { get; set; }
        public Color AlternateRowBackColor { get; set; }
        // Selected rows are drawn in the ListView's own selection colours; these are kept as set.
        public bool UseCustomSelectionColors { get; set; }
        public Color HighlightBackgroundColor { get; set; }
        public Color HighlightForegroundColor { get; set; }
        public Color UnfocusedHighlightBackgroundColor { get; set; }
        public Color UnfocusedHighlightForegroundColor { get; set; }
        /// <summary>
        /// Kept as set but never read, and no item here gets an image; the library's DataListView
        /// shows images in subitems when this is true.
        /// </summary>
        public bool ShowImagesOnSubItems { get; set; }

        public DataListView()
        {
            lblEmpty.ForeColor = Color.Gray;
            lblEmpty.TextAlign = ContentAlignment.MiddleCenter;
            lblEmpty.Visible = false;
            Controls.Add(lblEmpty);
        }

        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        public string EmptyListMsg
        {
            get { return lblEmpty.Text; }
            set { lblEmpty.Text = value; ShowEmptyMsg(); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (view != null)
                    view.ListChanged -= view_ListChanged;
                dataSource = value;
                // Only a DataTable, through its DefaultView, or a DataView is followed in this
                // stub; any other source, such as a DataSet, leaves the list empty and unwatched,
                // while the library's DataListView also binds the table a DataMember picks from a
                // DataSet, and other list sources.
                view = value is DataTable ? ((DataTable)value).DefaultView : value as DataView;
                if (view != null)
                    view.ListChanged += view_ListChanged;
                Rebuild();
            }
        }

        public IEnumerable Objects
        {
            get { return Tags(Items); }
        }

        public ListViewItem SelectedItem
        {
            get { return SelectedItems.Count == 0 ? null : SelectedItems[0]; }
        }

        public object SelectedObject
        {
            get { return SelectedItem == null ? null : SelectedItem.Tag; }
        }

        public IList SelectedObjects
        {
            get { return Tags(SelectedItems); }
        }

        public int GetItemCount()
        {
            return Items.Count;
        }

        public void ClearObjects()
        {
            DataSource = null;
        }

        // Selects only the item of the given DataRow or DataRowView (none for null) and shows it.
        public void SelectObject(object o)
        {
            DataRow row = o is DataRowView ? ((DataRowView)o).Row : o as DataRow;
            SelectedItems.Clear();
            foreach (ListViewItem item in Items)
            {
                if (row != null && ((DataRowView)item.Tag).Row == row)
                {
                    item.Selected = true;
                    item.Focused = true;
                    item.EnsureVisible();
                }
            }
        }

        private static ArrayList Tags(IEnumerable items)
        {
            ArrayList list = new ArrayList();
            foreach (ListViewItem item in items)
                list.Add(item.Tag);
            return list;
        }

        private void Rebuild()
        {
            HashSet<DataRow> selected = new HashSet<DataRow>();
            foreach (DataRowView rv in SelectedObjects)
                selected.Add(rv.Row);
            BeginUpdate();
            Items.Clear();
            if (view != null)
            {
                ListViewItem[] items = new ListViewItem[view.Count];
                for (int i = 0; i < items.Length; i++)
                    items[i] = Fill(new ListViewItem(), view[i]);
                Items.AddRange(items);
                foreach (ListViewItem item in items)
                    item.Selected = selected.Contains(((DataRowView)item.Tag).Row);
            }
            Recolour();
            EndUpdate();
            // Clearing the items drops their selection without an event; rows not listed again are a change.
            if (SelectedItems.Count != selected.Count)
                OnSelectedIndexChanged(EventArgs.Empty);
        }

        private ListViewItem Fill(ListViewItem item, DataRowView rv)
        {
            item.Tag = rv;
            for (int i = 0; i < Columns.Count; i++)
            {
                OLVColumn col = Columns[i] as OLVColumn;
                string text = col != null && rv.Row.Table.Columns.Contains(col.AspectName) ? rv[col.AspectName].ToString() : "";
                if (i == 0)
                    item.Text = text;
                else if (i < item.SubItems.Count)
                    item.SubItems[i].Text = text;
                else
                    item.SubItems.Add(text);
            }
            bool? check = CheckedValue(rv);
            if (check != null)
                item.Checked = check.Value;
            return item;
        }

        private bool? CheckedValue(DataRowView rv)
        {
            if (string.IsNullOrEmpty(CheckedAspectName) || !rv.Row.Table.Columns.Contains(CheckedAspectName))
                return null;
            object value = rv.Row[CheckedAspectName];
            return value != DBNull.Value && Convert.ToBoolean(value);
        }

        private void Recolour()
        {
            for (int i = 0; i < Items.Count; i++)
                Items[i].BackColor = UseAlternatingBackColors && i % 2 == 1 ? AlternateRowBackColor : BackColor;
            ShowEmptyMsg();
        }

        private void ShowEmptyMsg()
        {
            lblEmpty.Visible = Items.Count == 0 && lblEmpty.Text != "";
        }

        // Follows the bound view item by item; anything else, or an item out of step, rebuilds the list.
        private void view_ListChanged(object sender, ListChangedEventArgs e)
        {
            int i = e.NewIndex;
            if (e.ListChangedType == ListChangedType.ItemAdded && Items.Count + 1 == view.Count)
            {
                Items.Insert(i, Fill(new ListViewItem(), view[i]));
                Recolour();
            }
            else if (e.ListChangedType == ListChangedType.ItemDeleted && Items.Count == view.Count + 1)
            {
                Items.RemoveAt(i);
                Recolour();
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged && Items.Count == view.Count && ((DataRowView)Items[i].Tag).Row == view[i].Row)
                Fill(Items[i], view[i]);
            else
                Rebuild();
        }

        // A check that only repeats the row's value (binding) is no change; a real one is written
        // into the row before ItemChecked is raised.
        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            DataRowView rv = (DataRowView)e.Item.Tag;
            bool? check = CheckedValue(rv);
            if (check == e.Item.Checked)
                return;
            if (check != null)
                rv.Row[CheckedAspectName] = e.Item.Checked;
            base.OnItemChecked(e);
        }

        // SelectionChanged comes once after a run of selection changes, when the caller is done.
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (selectionPending)
                return;
            selectionPending = true;
            if (IsHandleCreated)
                BeginInvoke((MethodInvoker)RaiseSelectionChanged);
            else
                RaiseSelectionChanged();
        }

        private void RaiseSelectionChanged()
        {
            selectionPending = false;
            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }

        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            OLVColumn col = Columns[e.ColumnIndex] as OLVColumn;
            if (col == null)
                return;
            int width = Math.Max(col.Width, col.MinimumWidth);
            if (col.MaximumWidth >= 0)
                width = Math.Min(width, col.MaximumWidth);
            if (width != col.Width)
                col.Width = width;
            else if (!col.FillsFreeSpace)
                FillFreeSpace();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            lblEmpty.SetBounds(0, Font.Height + 12, ClientSize.Width, 2 * Font.Height);
            FillFreeSpace();
        }

        private void FillFreeSpace()
        {
            OLVColumn fill = null;
            int free = ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 4;
            foreach (ColumnHeader col in Columns)
            {
                // Here only the last column marked FillsFreeSpace is widened to the free width;
                // the library divides the free space among every such column by its
                // FreeSpaceProportion.
                if (col is OLVColumn && ((OLVColumn)col).FillsFreeSpace)
                    fill = (OLVColumn)col;
                else
                    free -= col.Width;
            }
            if (fill != null)
                fill.Width = Math.Max(free, fill.MinimumWidth);
        }
    }
}
