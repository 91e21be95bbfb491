// Stand-in for DevExpress.XtraGrid: the grid control shows the rows of a list, DataTable or
// DataSet through a Windows Forms DataGridView, reports the focused row and cell values, saves
// and restores its column layout, and exports its rows to .xlsx, .html and .pdf.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The navigator under the grid: its buttons raise ButtonClick.
    /// </summary>
    public class ControlNavigator : ToolStrip
    {
        /// <summary>
        /// GridControl hands its DataSource and DataMember to a DataGridView through
        /// ResolvedSource, after the main ColumnView has rebuilt the DataGridView's columns from
        /// its own GridColumn list, or has let the grid generate them when that list is empty. The
        /// view reads focus, row count and cell values straight from that DataGridView, so it gives
        /// nothing until it is set as MainView, which links it back to the control. DataGridView
        /// events are passed on to the view: a current-cell change or a finished binding becomes
        /// FocusedRowChanged, a mouse release becomes MouseUp, and painting a grid with no rows
        /// raises CustomDrawEmptyForeground. The navigator gets its buttons only in EndInit, and a
        /// click that no handler marks Handled moves the focused row.
        /// </summary>
        private readonly NavigatorButtons _Buttons = new NavigatorButtons();

        public ControlNavigator()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Dock = DockStyle.Bottom;
        }

        public event NavigatorButtonClickEventHandler ButtonClick;

        public NavigatorButtons Buttons
        {
            get { return _Buttons; }
        }

        internal void CreateButtons(GridControl grid)
        {
            Items.Clear();
            foreach (NavigatorButton button in _Buttons.All)
            {
                if (!button.Visible)
                    continue;
                NavigatorButton pressed = button;
                ToolStripButton item = new ToolStripButton(NavigatorButtons.Caption(button.ButtonType)) { ToolTipText = button.ButtonType.ToString() };
                item.Click += delegate
                {
                    NavigatorButtonClickEventArgs e = new NavigatorButtonClickEventArgs(pressed);
                    if (ButtonClick != null)
                        ButtonClick(this, e);
                    if (!e.Handled)
                        grid.MoveFocus(pressed.ButtonType);
                };
                Items.Add(item);
            }
        }
    }

    public class NavigatorButtons
    {
        private readonly List<NavigatorButton> _All = new List<NavigatorButton>();

        public NavigatorButtons()
        {
            foreach (NavigatorButtonType type in new[] { NavigatorButtonType.First, NavigatorButtonType.Prev, NavigatorButtonType.Next, NavigatorButtonType.Last, NavigatorButtonType.Append, NavigatorButtonType.Remove, NavigatorButtonType.Edit, NavigatorButtonType.EndEdit, NavigatorButtonType.CancelEdit })
                _All.Add(new NavigatorButton(type));
        }

        internal List<NavigatorButton> All
        {
            get { return _All; }
        }

        public NavigatorButton Append { get { return Find(NavigatorButtonType.Append); } }
        public NavigatorButton Remove { get { return Find(NavigatorButtonType.Remove); } }
        public NavigatorButton Edit { get { return Find(NavigatorButtonType.Edit); } }
        public NavigatorButton EndEdit { get { return Find(NavigatorButtonType.EndEdit); } }
        public NavigatorButton CancelEdit { get { return Find(NavigatorButtonType.CancelEdit); } }

        private NavigatorButton Find(NavigatorButtonType type)
        {
            return _All.Find(b => b.ButtonType == type);
        }

        internal static string Caption(NavigatorButtonType type)
        {
            switch (type)
            {
                case NavigatorButtonType.First: return "|<";
                case NavigatorButtonType.Prev: return "<";
                case NavigatorButtonType.Next: return ">";
                case NavigatorButtonType.Last: return ">|";
                case NavigatorButtonType.Append: return "+";
                case NavigatorButtonType.Remove: return "-";
                case NavigatorButtonType.Edit: return "Edit";
                case NavigatorButtonType.EndEdit: return "OK";
                default: return "X";
            }
        }
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
    }

    /// <summary>
    /// Shows its main view's rows in a DataGridView.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private readonly DataGridView _Grid;
        private readonly ControlNavigator _EmbeddedNavigator = new ControlNavigator();
        private readonly ViewRepositoryCollection _ViewCollection = new ViewRepositoryCollection();
        private BaseView _MainView;
        private object _DataSource;
        private string _DataMember = "";
        private bool _UseEmbeddedNavigator;

        public GridControl()
        {
            // The grid is always read-only, and nothing reads OptionsBehavior.Editable or
            // ReadOnly. This differs from DevExpress, where views are editable by default.
            _Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None
            };
            _Grid.KeyDown += (s, e) => OnKeyDown(e);
            _Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            _Grid.MouseUp += (s, e) =>
            {
                OnMouseUp(e);
                ColumnView view = MainView as ColumnView;
                if (view != null)
                    view.OnMouseUp(e);
            };
            _Grid.CurrentCellChanged += (s, e) => { if (MainView != null) MainView.OnFocusChanged(); };
            _Grid.DataBindingComplete += (s, e) => { if (MainView != null) MainView.OnDataBound(); };
            _Grid.Paint += Grid_Paint;
            _EmbeddedNavigator.Visible = false;
            Controls.Add(_Grid);
            Controls.Add(_EmbeddedNavigator);
        }

        public object DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; Bind(); }
        }

        public string DataMember
        {
            get { return _DataMember; }
            set { _DataMember = value ?? ""; Bind(); }
        }

        public BaseView MainView
        {
            get { return _MainView; }
            set
            {
                _MainView = value;
                if (value != null)
                    value.GridControl = this;
            }
        }

        public BaseView DefaultView
        {
            get { return _MainView; }
        }

        public ViewRepositoryCollection ViewCollection
        {
            get { return _ViewCollection; }
        }

        public ControlNavigator EmbeddedNavigator
        {
            get { return _EmbeddedNavigator; }
        }

        public bool UseEmbeddedNavigator
        {
            get { return _UseEmbeddedNavigator; }
            set { _UseEmbeddedNavigator = value; _EmbeddedNavigator.Visible = value; }
        }

        public object MenuManager { get; set; }

        public ToolTipController ToolTipController { get; set; }

        internal DataGridView Grid
        {
            get { return _Grid; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            _EmbeddedNavigator.CreateButtons(this);
        }

        public void RefreshDataSource()
        {
            Bind();
        }

        /// <summary>
        /// The rows the grid shows: a DataView for a table, else the list itself.
        /// </summary>
        internal object ResolvedSource
        {
            get
            {
                DataSet dataSet = _DataSource as DataSet;
                if (dataSet != null)
                {
                    DataTable table = _DataMember.Length > 0 && dataSet.Tables.Contains(_DataMember) ? dataSet.Tables[_DataMember] : (dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null);
                    return table == null ? null : table.DefaultView;
                }
                DataTable dataTable = _DataSource as DataTable;
                return dataTable != null ? dataTable.DefaultView : _DataSource;
            }
        }

        internal void MoveFocus(NavigatorButtonType type)
        {
            ColumnView view = MainView as ColumnView;
            if (view == null || view.RowCount == 0)
                return;
            int row = view.FocusedRowHandle;
            // Only First, Prev, Next and Last change anything here. Append, Remove, Edit, EndEdit
            // and CancelEdit do nothing in this stub unless a ButtonClick handler acts on them,
            // unlike DevExpress, where these buttons add, delete and edit rows.
            switch (type)
            {
                case NavigatorButtonType.First: view.FocusedRowHandle = 0; break;
                case NavigatorButtonType.Prev: view.FocusedRowHandle = Math.Max(row - 1, 0); break;
                case NavigatorButtonType.Next: view.FocusedRowHandle = Math.Min(row + 1, view.RowCount - 1); break;
                case NavigatorButtonType.Last: view.FocusedRowHandle = view.RowCount - 1; break;
            }
        }

        private void Bind()
        {
            ColumnView view = MainView as ColumnView;
            if (view != null)
                view.CreateGridColumns();
            _Grid.DataSource = ResolvedSource;
            _Grid.Invalidate();
        }

        private void Grid_Paint(object sender, PaintEventArgs e)
        {
            ColumnView view = MainView as ColumnView;
            if (view == null || view.RowCount > 0)
                return;
            int top = _Grid.ColumnHeadersVisible ? _Grid.ColumnHeadersHeight : 0;
            view.OnCustomDrawEmptyForeground(new CustomDrawEventArgs(e.Graphics, new Rectangle(0, top, _Grid.ClientSize.Width, Math.Max(_Grid.ClientSize.Height - top, 0))));
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        private int _VisibleIndex = -1;
        private bool _Visible;

        public GridColumn()
        {
            Width = 75;
            Caption = "";
            FieldName = "";
        }

        public string Name { get; set; }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }

        public bool Visible
        {
            get { return _Visible; }
            set
            {
                _Visible = value;
                if (value && _VisibleIndex < 0)
                    _VisibleIndex = int.MaxValue;
                if (!value)
                    _VisibleIndex = -1;
            }
        }

        public int VisibleIndex
        {
            get { return _VisibleIndex; }
            set { _VisibleIndex = value; _Visible = value >= 0; }
        }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }

        internal string HeaderText
        {
            get { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds)
        {
            Graphics = graphics;
            Bounds = bounds;
        }

        public Graphics Graphics { get; private set; }

        public Rectangle Bounds { get; private set; }

        public bool Handled { get; set; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle, GridColumn column, object cellValue)
            : base(graphics, bounds)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
        }

        public int RowHandle { get; private set; }

        public GridColumn Column { get; private set; }

        public object CellValue { get; private set; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }

        public int FocusedRowHandle { get; private set; }
    }

    /// <summary>
    /// These appearances, like the option classes below, only hold values. Nothing in this stub
    /// applies them, so settings such as OddRow colours or ShowGroupPanel leave the display
    /// unchanged, unlike DevExpress, which draws with them.
    /// </summary>
    public class ViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class OptionsBehavior
    {
        public bool Editable { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class OptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowGroupPanel { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class OptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class OptionsDetail
    {
        public bool ShowDetailTabs { get; set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }

        public string Name { get; set; }

        public string ViewCaption { get; set; }

        public object Images { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public abstract void SaveLayoutToStream(Stream stream);

        public abstract void RestoreLayoutFromStream(Stream stream);

        /// <summary>
        /// Saves the layout as the value "Layout" of the registry key <paramref name="path"/>
        /// under the current user.
        /// </summary>
        public void SaveLayoutToRegistry(string path)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                SaveLayoutToStream(stream);
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryPath(path)))
                    key.SetValue("Layout", System.Text.Encoding.UTF8.GetString(stream.ToArray()));
            }
        }

        public void RestoreLayoutFromRegistry(string path)
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryPath(path)))
            {
                string layout = key == null ? null : key.GetValue("Layout") as string;
                if (layout != null)
                    RestoreLayoutFromStream(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(layout)));
            }
        }

        internal virtual void OnFocusChanged()
        {
        }

        internal virtual void OnDataBound()
        {
        }

        private static string RegistryPath(string path)
        {
            string trimmed = path.Trim('\\');
            return trimmed.StartsWith("HKEY_CURRENT_USER\\", StringComparison.OrdinalIgnoreCase) ? trimmed.Substring("HKEY_CURRENT_USER\\".Length) : trimmed;
        }
    }

    /// <summary>
    /// A view of rows and columns over the grid's data source.
    /// </summary>
    public abstract class ColumnView : BaseView
    {
        private readonly GridColumnCollection _Columns = new GridColumnCollection();
        private int _LastFocusedRowHandle = GridControl.InvalidRowHandle;

        public event CustomDrawEventHandler CustomDrawEmptyForeground;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>
        /// Raised when a mouse button is released over the grid's rows.
        /// </summary>
        public event MouseEventHandler MouseUp;

        public GridColumnCollection Columns
        {
            get { return _Columns; }
        }

        public ViewAppearances Appearance { get; } = new ViewAppearances();

        public OptionsBehavior OptionsBehavior { get; } = new OptionsBehavior();

        public OptionsView OptionsView { get; } = new OptionsView();

        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();

        public OptionsDetail OptionsDetail { get; } = new OptionsDetail();

        /// <summary>
        /// The rows shown: a DataView for a table, else the list that was bound.
        /// </summary>
        public object DataSource
        {
            get { return GridControl == null ? null : GridControl.ResolvedSource; }
        }

        public int RowCount
        {
            get { return Grid == null ? 0 : Grid.Rows.Count; }
        }

        public int FocusedRowHandle
        {
            get { return Grid == null || Grid.CurrentRow == null ? GridControl.InvalidRowHandle : Grid.CurrentRow.Index; }
            set
            {
                if (Grid == null || value < 0 || value >= Grid.Rows.Count)
                    return;
                DataGridViewColumn column = FirstVisibleColumn();
                if (column != null)
                    Grid.CurrentCell = Grid.Rows[value].Cells[column.Index];
            }
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public DataRow GetFocusedDataRow()
        {
            DataRowView rowView = GetFocusedRow() as DataRowView;
            return rowView == null ? null : rowView.Row;
        }

        private object GetRow(int rowHandle)
        {
            return Grid == null || rowHandle < 0 || rowHandle >= Grid.Rows.Count ? null : Grid.Rows[rowHandle].DataBoundItem;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null)
                return null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return property == null ? null : property.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GetRowCellValue(rowHandle, column.FieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column.DisplayFormat.GetDisplayText(GetRowCellValue(rowHandle, column));
        }

        /// <summary>
        /// The columns that show, in their order: the designer's, or one for each field of the data.
        /// </summary>
        public List<GridColumn> VisibleColumns
        {
            get
            {
                List<GridColumn> columns = new List<GridColumn>();
                if (_Columns.Count > 0)
                {
                    columns = _Columns.FindAll(c => c.Visible);
                    columns.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                }
                else if (Grid != null)
                {
                    foreach (DataGridViewColumn column in Grid.Columns)
                        if (column.Visible)
                            columns.Add(new GridColumn { FieldName = column.DataPropertyName, Caption = column.HeaderText, Width = column.Width });
                }
                return columns;
            }
        }

        public void ExportToHtml(string filePath)
        {
            GridExport.ToHtml(this, filePath);
        }

        public void ExportToXlsx(string filePath)
        {
            GridExport.ToXlsx(this, filePath);
        }

        public void ExportToPdf(string filePath)
        {
            GridExport.ToPdf(this, filePath);
        }

        /// <summary>
        /// Writes the columns' field name, visibility, order and width as XML.
        /// </summary>
        public override void SaveLayoutToStream(Stream stream)
        {
            XElement layout = new XElement("Layout");
            foreach (GridColumn column in _Columns)
                layout.Add(new XElement("Column", new XAttribute("FieldName", column.FieldName), new XAttribute("VisibleIndex", column.VisibleIndex), new XAttribute("Width", CurrentWidth(column))));
            layout.Save(stream);
        }

        public override void RestoreLayoutFromStream(Stream stream)
        {
            XElement layout = XElement.Load(stream);
            foreach (XElement element in layout.Elements("Column"))
            {
                GridColumn column = _Columns.ColumnByFieldName((string)element.Attribute("FieldName"));
                if (column == null)
                    continue;
                column.VisibleIndex = (int)element.Attribute("VisibleIndex");
                column.Width = (int)element.Attribute("Width");
            }
            CreateGridColumns();
        }

        internal DataGridView Grid
        {
            get { return GridControl == null ? null : GridControl.Grid; }
        }

        internal void OnMouseUp(MouseEventArgs e)
        {
            if (MouseUp != null)
                MouseUp(this, e);
        }

        internal void OnCustomDrawEmptyForeground(CustomDrawEventArgs e)
        {
            if (CustomDrawEmptyForeground != null)
                CustomDrawEmptyForeground(this, e);
        }

        internal override void OnFocusChanged()
        {
            int focused = FocusedRowHandle;
            if (focused == _LastFocusedRowHandle)
                return;
            int previous = _LastFocusedRowHandle;
            _LastFocusedRowHandle = focused;
            if (FocusedRowChanged != null)
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, focused));
        }

        internal override void OnDataBound()
        {
            OnFocusChanged();
        }

        /// <summary>
        /// Gives the DataGridView one column for each of the view's visible columns, or lets it
        /// make its own when the view has none.
        /// </summary>
        internal void CreateGridColumns()
        {
            DataGridView grid = Grid;
            if (grid == null)
                return;
            grid.AutoGenerateColumns = _Columns.Count == 0;
            if (_Columns.Count == 0)
                return;
            grid.Columns.Clear();
            foreach (GridColumn column in VisibleColumns)
            {
                DataGridViewColumn gridColumn = column.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                gridColumn.Name = column.Name ?? column.FieldName;
                gridColumn.DataPropertyName = column.FieldName;
                gridColumn.HeaderText = column.HeaderText;
                gridColumn.Width = Math.Max(column.Width, 20);
                gridColumn.Tag = column;
                gridColumn.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                grid.Columns.Add(gridColumn);
            }
        }

        private int CurrentWidth(GridColumn column)
        {
            DataGridView grid = Grid;
            if (grid != null)
                foreach (DataGridViewColumn gridColumn in grid.Columns)
                    if (gridColumn.Tag == column)
                        return gridColumn.Width;
            return column.Width;
        }

        private DataGridViewColumn FirstVisibleColumn()
        {
            foreach (DataGridViewColumn column in Grid.Columns)
                if (column.Visible)
                    return column;
            return null;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }
}
