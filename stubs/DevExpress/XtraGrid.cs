// Stand-in for DevExpress.XtraGrid: the grid control and its views.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl
    {
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view over the rows of a grid's data source.
    /// </summary>
    public class ColumnView
    {
        private object _DataSource;

        public object DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }
    }

    public class CustomDrawEventArgs : System.EventArgs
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
