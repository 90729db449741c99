// Stand-in for ObjectListView (namespace BrightIdeasSoftware), which is not served: a ListView that shows
// one row per object, each column's text read from the property its AspectName names, binds the check
// boxes through CheckStateGetter and CheckStatePutter, and lets the user edit a cell (double-click)
// when CellEditActivation is not None. Only the members Chutil calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum CellEditActivateMode
        {
            None,
            SingleClick,
            DoubleClick,
            F2Only
        }

        public delegate bool CheckStateGetterDelegate(object rowObject);
        public delegate CheckState CheckStatePutterDelegate(object rowObject, CheckState newValue);

        IEnumerable _objects = new object[0];
        bool _building;

        public ObjectListView()
        {
            AllColumns = new List<OLVColumn>();
            FullRowSelect = true;
        }

        public List<OLVColumn> AllColumns { get; }
        /// <summary>
        /// These values are only stored. Unlike ObjectListView, this stub never draws alternate or
        /// highlighted rows, never groups by AlwaysGroupByColumn and never sorts by LastSortColumn.
        /// </summary>
        public Color AlternateRowBackColor { get; set; }
        public OLVColumn AlwaysGroupByColumn { get; set; }
        public SortOrder AlwaysGroupBySortOrder { get; set; }
        public CellEditActivateMode CellEditActivation { get; set; }
        public Color HighlightBackgroundColor { get; set; }
        public Color HighlightForegroundColor { get; set; }
        public OLVColumn LastSortColumn { get; set; }
        public SortOrder LastSortOrder { get; set; }
        public CheckStateGetterDelegate CheckStateGetter { get; set; }
        public CheckStatePutterDelegate CheckStatePutter { get; set; }

        public object SelectedObject
        {
            get { return SelectedItems.Count == 0 ? null : SelectedItems[0].Tag; }
        }

        public void SetObjects(IEnumerable objects)
        {
            _objects = objects;
            BuildList();
        }

        /// <summary>Redraws every row from the objects last given to SetObjects.</summary>
        public void BuildList()
        {
            _building = true;
            BeginUpdate();
            Items.Clear();
            foreach (object rowObject in _objects)
            {
                ListViewItem item = new ListViewItem(GetAspect(rowObject, 0));
                item.Tag = rowObject;
                for (int i = 1; i < Columns.Count; i++)
                    item.SubItems.Add(GetAspect(rowObject, i));
                if (CheckStateGetter != null)
                    item.Checked = CheckStateGetter(rowObject);
                Items.Add(item);
            }
            EndUpdate();
            _building = false;
        }

        PropertyInfo GetAspectProperty(object rowObject, int column)
        {
            return rowObject.GetType().GetProperty(((OLVColumn)Columns[column]).AspectName);
        }

        string GetAspect(object rowObject, int column)
        {
            object value = GetAspectProperty(rowObject, column).GetValue(rowObject, null);
            return value == null ? "" : value.ToString();
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            if (!_building && CheckStatePutter != null)
                ice.NewValue = CheckStatePutter(Items[ice.Index].Tag, ice.NewValue);
            base.OnItemCheck(ice);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            ListViewHitTestInfo hit = HitTest(e.Location);
            // Here every mode but None starts an edit on a double-click. In ObjectListView,
            // SingleClick starts it on one click and F2Only only on F2.
            if (CellEditActivation != CellEditActivateMode.None && hit.SubItem != null)
                StartCellEdit(hit.Item, hit.Item.SubItems.IndexOf(hit.SubItem));
        }

        /// <summary>A text box over the cell; leaving it or pressing Enter writes the text to the object's property.</summary>
        void StartCellEdit(ListViewItem item, int column)
        {
            PropertyInfo property = GetAspectProperty(item.Tag, column);
            if (!property.CanWrite)
                return;
            TextBox editor = new TextBox();
            Rectangle bounds = item.SubItems[column].Bounds;
            editor.Bounds = new Rectangle(bounds.X, bounds.Y, Columns[column].Width, bounds.Height);
            editor.Text = item.SubItems[column].Text;
            editor.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) Focus(); };
            editor.Leave += delegate
            {
                property.SetValue(item.Tag, Convert.ChangeType(editor.Text, property.PropertyType), null);
                item.SubItems[column].Text = GetAspect(item.Tag, column);
                Controls.Remove(editor);
                editor.Dispose();
            };
            Controls.Add(editor);
            editor.Focus();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class DataListView : ObjectListView
    {
        /// <summary>
        /// DataSource is only stored. Unlike DataListView, which builds its rows from the bound
        /// source, this stub shows only the rows given to SetObjects.
        /// </summary>
        public object DataSource { get; set; }
    }
}
