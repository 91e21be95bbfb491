// Stand-in for DevExpress.XtraTreeList: a Windows Forms tree view of the data source's rows.
// Rows nest by KeyFieldName and ParentFieldName; a node shows its visible columns' values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// Nothing in this stub reads this flag, so nodes cannot be edited whichever way it is set;
        /// in DevExpress it decides whether cells can be edited in place.
        /// </summary>
        public bool Editable { get; set; }
    }

    public class TreeListOptionsView
    {
        /// <summary>
        /// Never read here, so root lines follow TreeView's own ShowRootLines; in DevExpress it
        /// shows or hides the tree lines and buttons of root nodes.
        /// </summary>
        public bool ShowRoot { get; set; }
    }



    public class TreeList : TreeView, ISupportInitialize
    {
        private readonly TreeListColumnCollection _Columns = new TreeListColumnCollection();
        private readonly List<DevExpress.XtraEditors.Repository.RepositoryItem> _RepositoryItems = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        private object _DataSource;

        public TreeList()
        {
            HideSelection = false;
            FullRowSelect = true;
            KeyFieldName = "";
            ParentFieldName = "";
        }


        public TreeListColumnCollection Columns
        {
            get { return _Columns; }
        }

        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems
        {
            get { return _RepositoryItems; }
        }

        public object DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; Fill(); }
        }

        public string KeyFieldName { get; set; }

        public string ParentFieldName { get; set; }

        /// <summary>
        /// Only stored: no preview text is ever drawn under a node, whereas DevExpress can show
        /// this field's value in a preview section of each node.
        /// </summary>
        public string PreviewFieldName { get; set; }

        /// <summary>
        /// The images that ImageIndexFieldName picks from.
        /// </summary>
        public object SelectImageList
        {
            get { return ImageList; }
            set { ImageList = value as ImageList; }
        }

        /// <summary>
        /// The field whose value picks each node's image from SelectImageList.
        /// </summary>
        public string ImageIndexFieldName { get; set; }

        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();

        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        /// <summary>
        /// The row of the focused node.
        /// </summary>
        public object FocusedRow
        {
            get { return SelectedNode == null ? null : SelectedNode.Tag; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void RefreshDataSource()
        {
            Fill();
        }

        /// <summary>
        /// A press on a node focuses it, as the tree list does, so that the Click that Mono's
        /// TreeView raises at the release, before its own selection, comes with that node focused.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            TreeNode node = GetNodeAt(e.Location);
            if (node != null)
                SelectedNode = node;
        }


        private void Fill()
        {
            BeginUpdate();
            Nodes.Clear();
            IEnumerable rows = _DataSource as IEnumerable;
            if (_DataSource is System.Data.DataTable)
                rows = ((System.Data.DataTable)_DataSource).DefaultView;
            if (rows != null)
            {
                Dictionary<object, TreeNode> byKey = new Dictionary<object, TreeNode>();
                List<KeyValuePair<TreeNode, object>> parents = new List<KeyValuePair<TreeNode, object>>();
                foreach (object row in rows)
                {
                    TreeNode node = new TreeNode(NodeText(row)) { Tag = row };
                    object image = Value(row, ImageIndexFieldName);
                    if (image != null)
                        node.ImageIndex = node.SelectedImageIndex = Convert.ToInt32(image);
                    object key = Value(row, KeyFieldName);
                    if (key != null)
                        byKey[key] = node;
                    parents.Add(new KeyValuePair<TreeNode, object>(node, Value(row, ParentFieldName)));
                }
                foreach (KeyValuePair<TreeNode, object> pair in parents)
                {
                    TreeNode parent;
                    if (pair.Value != null && byKey.TryGetValue(pair.Value, out parent) && parent != pair.Key)
                        parent.Nodes.Add(pair.Key);
                    else
                        Nodes.Add(pair.Key);
                }
            }
            ExpandAll();
            EndUpdate();
        }

        private string NodeText(object row)
        {
            List<TreeListColumn> columns = _Columns.FindAll(c => c.Visible);
            columns.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            List<string> texts = new List<string>();
            foreach (TreeListColumn column in columns)
                texts.Add(Convert.ToString(Value(row, column.FieldName)));
            return string.Join("  ", texts);
        }

        private static object Value(object row, string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName))
                return null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return property == null ? null : property.GetValue(row);
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool FixedWidth { get; set; }
    }

    public class TreeListColumn
    {
        private int _VisibleIndex = -1;

        public string Name { get; set; }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex
        {
            get { return _VisibleIndex; }
            set { _VisibleIndex = value; Visible = value >= 0; }
        }

        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }

        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
    }
}
