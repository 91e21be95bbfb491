/*
 * Provides a base enquiry window with a toolbar, a top panel and a tab control holding one grid,
 * which derived screens customise through write-only properties and virtual handlers. On load, if
 * a layout name was set, the grid's built-in layout is captured into a memory stream and the
 * user's registry layout is then applied over it. The Layout menu's Save, Load and Restore items
 * move the layout between the grid, that stream and the registry. Grid keys, navigator buttons and
 * double-clicks all end in GridAction with "Add", "Edit" or "Delete". The export and print helpers
 * work on gridTab1 or its view, ask for a target and offer to open the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;


namespace Common.BaseFormEnquiry
{
    /// <summary>
    /// None of the public properties has a getter, so screens can configure the form but cannot
    /// read the settings back.
    /// </summary>
    public class frmEnquiry : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        /// <summary>
        /// Handled privately; these only call SaveCustomGridLayout and LoadCustomGridLayout, which
        /// do nothing when no layout name is set.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveLayout;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoadLayout;

        protected DevExpress.XtraTab.XtraTabControl xtraTabControlEnquiries;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPageEnquiry;
        /// <summary>
        /// The only grid that the toolbar's print, export and layout actions act on; grids on extra
        /// tabs need their own calls.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gridTab1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridTab1View;
        /// <summary>
        /// DrawCellIcon draws image 0 from this list and centres it using the list's ImageSize
        /// height.
        /// </summary>
        protected System.Windows.Forms.ImageList ilGrid;

        //Export
        public DevExpress.XtraBars.BarSubItem barSubItemPrint;
        /// <summary>
        /// Starts disabled; barButtonItemSave_ItemClick runs only once a derived screen enables the
        /// item.
        /// </summary>
        public DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        /// <summary>
        /// Never visible by default, and it shares barButtonItemPrint_ItemClick, so both entries
        /// print gridTab1 unless the handler is overridden.
        /// </summary>
        public DevExpress.XtraBars.BarButtonItem barButtonItemPrintOther;
        public DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        public DevExpress.XtraBars.BarButtonItem barButtonItemToHTML;
        public DevExpress.XtraBars.BarButtonItem barButtonItemToExcel;
        public DevExpress.XtraBars.BarSubItem barSubItemExport;

        /// <summary>
        /// Attached to gridTab1 so derived screens can supply tooltips for the grid.
        /// </summary>
        protected DevExpress.Utils.ToolTipController toolTipController1;

        /// <summary>
        /// The registry path is the product name plus a fixed subpath, and the layout name is
        /// appended to it, so each screen needs its own DefGridLayoutName to keep its own layout.
        /// </summary>
        private string _LayoutRegistryKey = Application.ProductName + @"\XtraGrid\Layouts\";
        /// <summary>
        /// Stays empty unless DefGridLayoutName is set, and the empty value switches off every
        /// layout feature.
        /// </summary>
        private string _DefGridLayout = "";
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        /// <summary>
        /// Null until SaveDefaultGridLayout runs, which happens only on load when a layout name is
        /// set; LoadDefaultGridLayout tests for this null.
        /// </summary>
        private System.IO.MemoryStream _GridLayoutMemoryStream; // strongly typed .NET Memory Stream

        /// <summary>
        /// False by default, which keeps every caught exception in the load, navigator, key and
        /// print handlers silent.
        /// </summary>
        protected bool _Debug = false;
        /// <summary>
        /// Only the most recent caught error is kept; each handler overwrites it.
        /// </summary>
        private string _ErrorMessage;
        /// <summary>
        /// Hidden by default; ShowStatusBar turns it on, and ShowProgress writes to it only while
        /// it is visible.
        /// </summary>
        protected DevExpress.XtraBars.Bar barStatusBar;

        protected DevExpress.XtraBars.BarStaticItem barStaticItemLastUpdated;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRestoreLayout;

        /// <summary>
        /// True by default; the load handler reads it once, so later changes have no effect.
        /// </summary>
        private bool _FirstButtonIsView = true;
        /// <summary>
        /// Hidden by default; ShowProgressPanel turns it on.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblLastUpdated;

        /// <summary>
        /// Empty by default, which gives a blank page header when printing.
        /// </summary>
        private string _PrintHeaderText = "";
        /// <summary>
        /// The New, Edit, Delete and Print popup items are all routed to popupMenuGrid_ItemClick.
        /// </summary>
        protected DevExpress.XtraBars.BarStaticItem barStaticItemNew;
        /// <summary>
        /// Holds New, Edit, Delete and then Print after a separator; nothing in this class opens
        /// it, so code that uses this protected field must show it.
        /// </summary>
        protected DevExpress.XtraBars.PopupMenu popupMenuGrid;
        protected DevExpress.XtraBars.BarStaticItem barStaticItemEdit;
        protected DevExpress.XtraBars.BarStaticItem barStaticItemDelete;
        protected DevExpress.XtraBars.BarStaticItem barStaticItemPrint;

        #endregion

        #region Constructors

        /// <summary>
        /// Controls exist once this returns, so derived constructors can set the write-only
        /// properties before the Load event reads them.
        /// </summary>
        public frmEnquiry()//constructor
        {
            InitializeComponent();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private System.Windows.Forms.ImageList ilToolbar;
        private System.ComponentModel.IContainer components;
        protected internal DevExpress.XtraEditors.StyleController styleController1;
        protected internal DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public DevExpress.XtraBars.BarButtonItem barButtonItemProcess;
        public DevExpress.XtraBars.BarButtonItem barButtonItemView;
        public DevExpress.XtraBars.Bar barMenuBar;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        protected DevExpress.XtraEditors.PanelControl panel1;

        /// <summary>
        /// Builds the controls, toolbar and popup items, and wires their events to the handlers
        /// below, including both print entries to one handler and the grid's KeyDown, double-click
        /// and empty-draw events. Each item Id from 0 to 21 is unique, and MaxItemId is set above
        /// the highest one. BeginInit and SuspendLayout are called before any setup and are paired
        /// with EndInit and ResumeLayout at the end, so the controls lay out only once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnquiry));
            this.ilToolbar = new System.Windows.Forms.ImageList();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.lblLastUpdated = new DevExpress.XtraEditors.LabelControl();
            this.styleController1 = new DevExpress.XtraEditors.StyleController();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barMenuBar = new DevExpress.XtraBars.Bar();
            this.barButtonItemView = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemPrint = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintOther = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProcess = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemExport = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemToHTML = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemSaveLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLoadLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRestoreLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barStatusBar = new DevExpress.XtraBars.Bar();
            this.barStaticItemLastUpdated = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItemNew = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemEdit = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemDelete = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemPrint = new DevExpress.XtraBars.BarStaticItem();
            this.xtraTabControlEnquiries = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageEnquiry = new DevExpress.XtraTab.XtraTabPage();
            this.gridTab1 = new DevExpress.XtraGrid.GridControl();
            this.gridTab1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ilGrid = new System.Windows.Forms.ImageList();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.popupMenuGrid = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlEnquiries)).BeginInit();
            this.xtraTabControlEnquiries.SuspendLayout();
            this.xtraTabPageEnquiry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTab1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTab1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ilToolbar
            // 
            this.ilToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilToolbar.ImageStream")));
            this.ilToolbar.TransparentColor = System.Drawing.Color.Transparent;
            this.ilToolbar.Images.SetKeyName(0, "");
            this.ilToolbar.Images.SetKeyName(1, "");
            this.ilToolbar.Images.SetKeyName(2, "");
            this.ilToolbar.Images.SetKeyName(3, "Printer.png");
            this.ilToolbar.Images.SetKeyName(4, "");
            this.ilToolbar.Images.SetKeyName(5, "");
            this.ilToolbar.Images.SetKeyName(6, "Refresh.png");
            this.ilToolbar.Images.SetKeyName(7, "");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblLastUpdated);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 113);
            this.panel1.TabIndex = 0;
            // 
            // lblLastUpdated
            // 
            this.lblLastUpdated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLastUpdated.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLastUpdated.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLastUpdated.Location = new System.Drawing.Point(580, 0);
            this.lblLastUpdated.Name = "lblLastUpdated";
            this.lblLastUpdated.Size = new System.Drawing.Size(200, 13);
            this.lblLastUpdated.StyleController = this.styleController1;
            this.lblLastUpdated.TabIndex = 1;
            this.lblLastUpdated.Visible = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMenuBar,
            this.barStatusBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.ilToolbar;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemView,
            this.barSubItemPrint,
            this.barButtonItemPrint,
            this.barButtonItemPrintOther,
            this.barButtonItemProcess,
            this.barSubItemLayout,
            this.barButtonItemSaveLayout,
            this.barButtonItemLoadLayout,
            this.barButtonItemRestoreLayout,
            this.barSubItemExport,
            this.barButtonItemToExcel,
            this.barButtonItemToHTML,
            this.barButtonItemSave,
            this.barStaticItemLastUpdated,
            this.barStaticItemNew,
            this.barStaticItemEdit,
            this.barStaticItemDelete,
            this.barStaticItemPrint});
            this.barManager1.MaxItemId = 22;
            this.barManager1.StatusBar = this.barStatusBar;
            // 
            // barMenuBar
            // 
            this.barMenuBar.BarName = "Default";
            this.barMenuBar.DockCol = 0;
            this.barMenuBar.DockRow = 0;
            this.barMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemView, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemProcess, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemLayout, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barMenuBar.Text = "Default";
            // 
            // barButtonItemView
            // 
            this.barButtonItemView.Caption = "View";
            this.barButtonItemView.Id = 0;
            this.barButtonItemView.ImageIndex = 5;
            this.barButtonItemView.Name = "barButtonItemView";
            this.barButtonItemView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemView_ItemClick);
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Save";
            this.barButtonItemSave.Enabled = false;
            this.barButtonItemSave.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.Glyph")));
            this.barButtonItemSave.Id = 16;
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barSubItemPrint
            // 
            this.barSubItemPrint.Caption = "Print";
            this.barSubItemPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItemPrint.Glyph")));
            this.barSubItemPrint.Id = 13;
            this.barSubItemPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintOther)});
            this.barSubItemPrint.Name = "barSubItemPrint";
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Caption = "Print the View";
            this.barButtonItemPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrint.Glyph")));
            this.barButtonItemPrint.Id = 14;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barButtonItemPrintOther
            // 
            this.barButtonItemPrintOther.Caption = "Other";
            this.barButtonItemPrintOther.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrintOther.Glyph")));
            this.barButtonItemPrintOther.Id = 15;
            this.barButtonItemPrintOther.Name = "barButtonItemPrintOther";
            this.barButtonItemPrintOther.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemPrintOther.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barButtonItemProcess
            // 
            this.barButtonItemProcess.Caption = "Process";
            this.barButtonItemProcess.Id = 2;
            this.barButtonItemProcess.ImageIndex = 4;
            this.barButtonItemProcess.Name = "barButtonItemProcess";
            // 
            // barSubItemExport
            // 
            this.barSubItemExport.Caption = "Export";
            this.barSubItemExport.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItemExport.Glyph")));
            this.barSubItemExport.Id = 9;
            this.barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemToExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemToHTML)});
            this.barSubItemExport.Name = "barSubItemExport";
            // 
            // barButtonItemToExcel
            // 
            this.barButtonItemToExcel.Caption = "Excel";
            this.barButtonItemToExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemToExcel.Glyph")));
            this.barButtonItemToExcel.Id = 10;
            this.barButtonItemToExcel.Name = "barButtonItemToExcel";
            this.barButtonItemToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemToExcel_ItemClick);
            // 
            // barButtonItemToHTML
            // 
            this.barButtonItemToHTML.Caption = "HTML";
            this.barButtonItemToHTML.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemToHTML.Glyph")));
            this.barButtonItemToHTML.Id = 11;
            this.barButtonItemToHTML.Name = "barButtonItemToHTML";
            this.barButtonItemToHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemToHTML_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "Layout";
            this.barSubItemLayout.Id = 3;
            this.barSubItemLayout.ImageIndex = 7;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSaveLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLoadLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRestoreLayout, true)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // barButtonItemSaveLayout
            // 
            this.barButtonItemSaveLayout.Caption = "Save Layout";
            this.barButtonItemSaveLayout.Id = 4;
            this.barButtonItemSaveLayout.ImageIndex = 1;
            this.barButtonItemSaveLayout.Name = "barButtonItemSaveLayout";
            this.barButtonItemSaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveLayout_ItemClick);
            // 
            // barButtonItemLoadLayout
            // 
            this.barButtonItemLoadLayout.Caption = "Load Layout";
            this.barButtonItemLoadLayout.Id = 5;
            this.barButtonItemLoadLayout.ImageIndex = 2;
            this.barButtonItemLoadLayout.Name = "barButtonItemLoadLayout";
            this.barButtonItemLoadLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoadLayout_ItemClick);
            // 
            // barButtonItemRestoreLayout
            // 
            this.barButtonItemRestoreLayout.Caption = "Restore Layout";
            this.barButtonItemRestoreLayout.Id = 6;
            this.barButtonItemRestoreLayout.ImageIndex = 0;
            this.barButtonItemRestoreLayout.Name = "barButtonItemRestoreLayout";
            this.barButtonItemRestoreLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRestoreLayout_ItemClick);
            // 
            // barStatusBar
            // 
            this.barStatusBar.BarName = "Status Bar";
            this.barStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatusBar.DockCol = 0;
            this.barStatusBar.DockRow = 0;
            this.barStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItemLastUpdated, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.barStatusBar.OptionsBar.DrawDragBorder = false;
            this.barStatusBar.OptionsBar.UseWholeRow = true;
            this.barStatusBar.Text = "Custom 3";
            this.barStatusBar.Visible = false;
            // 
            // barStaticItemLastUpdated
            // 
            this.barStaticItemLastUpdated.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItemLastUpdated.Glyph")));
            this.barStaticItemLastUpdated.Id = 17;
            this.barStaticItemLastUpdated.Name = "barStaticItemLastUpdated";
            this.barStaticItemLastUpdated.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 537);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 506);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 506);
            // 
            // barStaticItemNew
            // 
            this.barStaticItemNew.Caption = "New";
            this.barStaticItemNew.Glyph = global::Common.BaseFormEnquiry.Properties.Resources.Add;
            this.barStaticItemNew.Id = 18;
            this.barStaticItemNew.Name = "barStaticItemNew";
            this.barStaticItemNew.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupMenuGrid_ItemClick);
            // 
            // barStaticItemEdit
            // 
            this.barStaticItemEdit.Caption = "Edit";
            this.barStaticItemEdit.Glyph = global::Common.BaseFormEnquiry.Properties.Resources.Edit_Pen;
            this.barStaticItemEdit.Id = 19;
            this.barStaticItemEdit.Name = "barStaticItemEdit";
            this.barStaticItemEdit.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupMenuGrid_ItemClick);
            // 
            // barStaticItemDelete
            // 
            this.barStaticItemDelete.Caption = "Delete";
            this.barStaticItemDelete.Glyph = global::Common.BaseFormEnquiry.Properties.Resources.Delete;
            this.barStaticItemDelete.Id = 20;
            this.barStaticItemDelete.Name = "barStaticItemDelete";
            this.barStaticItemDelete.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupMenuGrid_ItemClick);
            // 
            // barStaticItemPrint
            // 
            this.barStaticItemPrint.Caption = "Print";
            this.barStaticItemPrint.Glyph = global::Common.BaseFormEnquiry.Properties.Resources.Printer;
            this.barStaticItemPrint.Id = 21;
            this.barStaticItemPrint.Name = "barStaticItemPrint";
            this.barStaticItemPrint.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupMenuGrid_ItemClick);
            // 
            // xtraTabControlEnquiries
            // 
            this.xtraTabControlEnquiries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlEnquiries.Location = new System.Drawing.Point(0, 144);
            this.xtraTabControlEnquiries.Name = "xtraTabControlEnquiries";
            this.xtraTabControlEnquiries.SelectedTabPage = this.xtraTabPageEnquiry;
            this.xtraTabControlEnquiries.Size = new System.Drawing.Size(784, 393);
            this.xtraTabControlEnquiries.TabIndex = 4;
            this.xtraTabControlEnquiries.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEnquiry});
            // 
            // xtraTabPageEnquiry
            // 
            this.xtraTabPageEnquiry.Controls.Add(this.gridTab1);
            this.xtraTabPageEnquiry.Name = "xtraTabPageEnquiry";
            this.xtraTabPageEnquiry.Size = new System.Drawing.Size(778, 365);
            this.xtraTabPageEnquiry.Text = "Page 1";
            // 
            // gridTab1
            // 
            this.gridTab1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTab1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridTab1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridTab1.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.GridNavBtnClick);
            this.gridTab1.EmbeddedNavigator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
            this.gridTab1.Location = new System.Drawing.Point(0, 0);
            this.gridTab1.MainView = this.gridTab1View;
            this.gridTab1.MenuManager = this.barManager1;
            this.gridTab1.Name = "gridTab1";
            this.gridTab1.Size = new System.Drawing.Size(778, 365);
            this.gridTab1.TabIndex = 8;
            this.gridTab1.ToolTipController = this.toolTipController1;
            this.gridTab1.UseEmbeddedNavigator = true;
            this.gridTab1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTab1View});
            this.gridTab1.DoubleClick += new System.EventHandler(this.Grid_DoubleClick);
            this.gridTab1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
            // 
            // gridTab1View
            // 
            this.gridTab1View.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.DimGray;
            this.gridTab1View.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridTab1View.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridTab1View.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Gainsboro;
            this.gridTab1View.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridTab1View.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridTab1View.Appearance.Empty.BackColor = System.Drawing.Color.DimGray;
            this.gridTab1View.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridTab1View.Appearance.Empty.Options.UseBackColor = true;
            this.gridTab1View.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridTab1View.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridTab1View.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.Gray;
            this.gridTab1View.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.Gray;
            this.gridTab1View.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridTab1View.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.FilterPanel.BackColor = System.Drawing.Color.Gray;
            this.gridTab1View.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridTab1View.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridTab1View.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridTab1View.Appearance.FocusedRow.BackColor = System.Drawing.Color.Black;
            this.gridTab1View.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridTab1View.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridTab1View.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridTab1View.Appearance.FooterPanel.BackColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.FooterPanel.BorderColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridTab1View.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.GroupButton.BackColor = System.Drawing.Color.Silver;
            this.gridTab1View.Appearance.GroupButton.BorderColor = System.Drawing.Color.Silver;
            this.gridTab1View.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridTab1View.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.GroupFooter.BackColor = System.Drawing.Color.Silver;
            this.gridTab1View.Appearance.GroupFooter.BorderColor = System.Drawing.Color.Silver;
            this.gridTab1View.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridTab1View.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.GroupPanel.BackColor = System.Drawing.Color.DimGray;
            this.gridTab1View.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.gridTab1View.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridTab1View.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridTab1View.Appearance.GroupRow.BackColor = System.Drawing.Color.Silver;
            this.gridTab1View.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridTab1View.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridTab1View.Appearance.GroupRow.Options.UseFont = true;
            this.gridTab1View.Appearance.HeaderPanel.BackColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridTab1View.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSlateGray;
            this.gridTab1View.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridTab1View.Appearance.HorzLine.BackColor = System.Drawing.Color.LightGray;
            this.gridTab1View.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridTab1View.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridTab1View.Appearance.OddRow.Options.UseBackColor = true;
            this.gridTab1View.Appearance.Preview.BackColor = System.Drawing.Color.Gainsboro;
            this.gridTab1View.Appearance.Preview.ForeColor = System.Drawing.Color.DimGray;
            this.gridTab1View.Appearance.Preview.Options.UseBackColor = true;
            this.gridTab1View.Appearance.Preview.Options.UseForeColor = true;
            this.gridTab1View.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridTab1View.Appearance.Row.Options.UseBackColor = true;
            this.gridTab1View.Appearance.RowSeparator.BackColor = System.Drawing.Color.DimGray;
            this.gridTab1View.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridTab1View.Appearance.SelectedRow.BackColor = System.Drawing.Color.DimGray;
            this.gridTab1View.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridTab1View.Appearance.VertLine.BackColor = System.Drawing.Color.LightGray;
            this.gridTab1View.Appearance.VertLine.Options.UseBackColor = true;
            this.gridTab1View.GridControl = this.gridTab1;
            this.gridTab1View.Images = this.ilGrid;
            this.gridTab1View.Name = "gridTab1View";
            this.gridTab1View.OptionsView.EnableAppearanceEvenRow = true;
            this.gridTab1View.OptionsView.EnableAppearanceOddRow = true;
            this.gridTab1View.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView_CustomDrawEmptyForeground);
            // 
            // ilGrid
            // 
            this.ilGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilGrid.ImageStream")));
            this.ilGrid.TransparentColor = System.Drawing.Color.Transparent;
            this.ilGrid.Images.SetKeyName(0, "");
            // 
            // popupMenuGrid
            // 
            this.popupMenuGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemPrint, true)});
            this.popupMenuGrid.Manager = this.barManager1;
            this.popupMenuGrid.Name = "popupMenuGrid";
            // 
            // frmEnquiry
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.xtraTabControlEnquiries);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmEnquiry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.frmEnquiry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlEnquiries)).EndInit();
            this.xtraTabControlEnquiries.ResumeLayout(false);
            this.xtraTabPageEnquiry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTab1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTab1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        #region Events

        public event EventHandler IDChanged;
        /// <summary>
        /// Virtual, so an override can act before or instead of notifying subscribers; calling the
        /// base method keeps the notification.
        /// </summary>
        public virtual void OnIDChanged(EventArgs e)
        {
            // Raised by derived screens; nothing happens when there are no subscribers.
            if (IDChanged != null) IDChanged(this, e);
        }

        public event EventHandler DrillDownClicked;
        /// <summary>
        /// Follows the same pattern as OnIDChanged, with the sender always set to this form.
        /// </summary>
        public virtual void OnDrillDownClicked(EventArgs e)
        {
            // Raised by derived screens when a drill-down is requested.
            if (DrillDownClicked != null) DrillDownClicked(this, e);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Write-only and read at load time; false turns the first button into Refresh, using image
        /// 6, which is keyed "Refresh.png" in the toolbar image list.
        /// </summary>
        public bool FirstButtonIsView
        {
            set
            {
                _FirstButtonIsView = value;
            }
        }


        /// <summary>
        /// Process has no click handler in this class, so a screen that shows it must attach its
        /// own ItemClick.
        /// </summary>
        public bool ProcessButtonVisible
        {
            set
            {
                // True makes the item always visible and false hides it; the setters below follow
                // the same pattern.
                if (value)
                {
                    if (value == true)
                        barButtonItemProcess.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    barButtonItemProcess.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Hides only the "Print the View" entry; the Print submenu itself stays on the toolbar.
        /// </summary>
        public bool PrintButtonVisible
        {
            set
            {
                if (value)
                {
                    if (value == true)
                        barButtonItemPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    barButtonItemPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Private and set only in the load handler, which chooses it from whether a layout name
        /// was given.
        /// </summary>
        private bool LayoutButtonVisible
        {
            set
            {
                if (value)
                {
                    if (value == true)
                        barSubItemLayout.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    barSubItemLayout.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Applies to the whole tab control, so with one tab the grid can appear without a tab
        /// strip.
        /// </summary>
        public bool ShowTabHeaders
        {
            set
            {
                if (value)
                {
                    if (value == true)
                        this.xtraTabControlEnquiries.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
                }
                else
                {
                    this.xtraTabControlEnquiries.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                }
            }
        }

        /// <summary>
        /// Replaces the default caption "Page 1" on the only tab created here.
        /// </summary>
        public string FirstTabText
        {
            set
            {
                xtraTabPageEnquiry.Text = value;
            }
        }

        /// <summary>
        /// PrintGrid reads the field on every call, so it can change at any time before printing.
        /// </summary>
        public string PrintHeaderText
        {
            set
            {
                _PrintHeaderText = value;
            }

        }

        /// <summary>
        /// Read only in the load handler, so it must be set before the form loads, typically in the
        /// derived constructor.
        /// </summary>
        public string DefGridLayoutName
        {
            set
            {
                _DefGridLayout = value;
            }
        }

        /// <summary>
        /// Controls whether ShowProgress writes to the label at the top of the panel.
        /// </summary>
        public bool ShowProgressPanel
        {
            set
            {
                lblLastUpdated.Visible = value;
            }
        }

        /// <summary>
        /// Controls whether ShowProgress writes to the status bar item.
        /// </summary>
        public bool ShowStatusBar
        {
            set
            {
                barStatusBar.Visible = value;
            }
        }

        #endregion

        #region General Functions

        /// <summary>
        /// Entry point that runs the base form on its own.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Runs the base form with no layout name, so the Layout menu is hidden and the toolbar
            // handlers are the empty base versions.
            Application.Run(new frmEnquiry());
        }

        private void frmEnquiry_Load(object sender, System.EventArgs e)
        {
            try
            {
                // An empty layout name turns off saving and loading of layouts and hides the
                // Layout menu; the default layout is then never captured, and Restore Layout does
                // nothing.
                if (_DefGridLayout == "")
                {
                    // The default stream stays null here, so neither the Restore Layout path nor
                    // SaveCustomGridLayout can write to the registry.
                    LayoutButtonVisible = false;
                }
                else
                {
                    // Order matters: capture the default first, then apply the user's saved layout
                    // over it.
                    SaveDefaultGridLayout();
                    // When no registry entry exists yet, the grid keeps the layout just captured.
                    LoadCustomGridLayout();
                    LayoutButtonVisible = true;
                }
                // Only the caption and image change; the click still goes to
                // barButtonItemView_ItemClick.
                if (!_FirstButtonIsView)
                {
                    barButtonItemView.ImageIndex = 6;
                    barButtonItemView.Caption = "Refresh";
                }
            }
            catch (Exception ex)
            {
                // Exceptions during load are kept in _ErrorMessage and shown only when _Debug is
                // true; otherwise loading carries on silently.
                _ErrorMessage = string.Format("Source: {0}\nMessage: {1}\nStack Trace: {2}",
                   ex.Source, ex.Message, ex.StackTrace);
                if (_Debug == true)
                    XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, "Exception: " + _ErrorMessage, "frmEnquiry_Load");
            }
        }

        #endregion

        #region Toolbar Functions

        /// <summary>
        /// Empty in the base form; derived screens override it to fill the grid, whether the button
        /// reads View or Refresh.
        /// </summary>
        public virtual void barButtonItemView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Empty in the base form and, because the button starts disabled, reachable only once a
        /// screen enables it.
        /// </summary>
        public virtual void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Virtual, so a screen can extend the restore; calling the base keeps both steps in this
        /// order.
        /// </summary>
        public virtual void barButtonItemRestoreLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LoadDefaultGridLayout();
            // Runs after the grid layout is restored and written back to the registry.
            Common.FormState.clsFormState.FormStateReset();
        }

        private void barButtonItemSaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveCustomGridLayout();
        }

        private void barButtonItemLoadLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LoadCustomGridLayout();
        }


        /// <summary>
        /// The view export runs on gridTab1View only; other tabs need their own call.
        /// </summary>
        public virtual void barButtonItemToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The export method sets and restores the wait cursor itself as well; this outer pair
            // keeps it through the DoEvents call.
            Cursor _Cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Lets the wait cursor paint before the export blocks the UI thread.
                Application.DoEvents();
                ExportGridToExcel(gridTab1View);
            }
            finally
            {
                Cursor.Current = _Cur;
            }
        }

        public virtual void barButtonItemToHTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor _Cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();
                ExportGridtoHTML(gridTab1View);
            }
            finally
            {
                Cursor.Current = _Cur;
            }
        }

        public virtual void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor _Cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();
                // Passes the grid control, not the view, because the print link prints a whole
                // component.
                PrintGrid(this.gridTab1);
            }
            finally
            {
                Cursor.Current = _Cur;
            }
        }

        #endregion

        #region Grid Layout

        /// <summary>
        /// Does nothing when no layout name was set, because the stream was never created.
        /// </summary>
        private void LoadDefaultGridLayout()
        {
            if (_GridLayoutMemoryStream != null)
            {
                this.gridTab1.DefaultView.RestoreLayoutFromStream(_GridLayoutMemoryStream);
                // Rewinds the stream after each restore so Restore Layout can be used more than
                // once; without this the next read would start at the end and find no data.
                _GridLayoutMemoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                // Writes the restored default to the registry at once, replacing the user's saved
                // layout, so the next load also starts from the default.
                SaveCustomGridLayout();
            }
        }

        /// <summary>
        /// Must run before LoadCustomGridLayout in the load handler, so the stream holds the
        /// designer or derived-form layout and not the one stored in the registry.
        /// </summary>
        private void SaveDefaultGridLayout()
        {
            // Creates a new stream on each call, so only the latest capture can be restored.
            _GridLayoutMemoryStream = new System.IO.MemoryStream();
            this.gridTab1.MainView.SaveLayoutToStream(_GridLayoutMemoryStream);
            // Left at position 0 so the first restore reads the whole layout.
            _GridLayoutMemoryStream.Seek(0, System.IO.SeekOrigin.Begin);
        }

        private void LoadCustomGridLayout()
        {
            // The registry key joins the fixed prefix and the layout name; for example, a name of
            // "Orders" gives the prefix followed by "Orders".
            if (_DefGridLayout != "")
            {
                this.gridTab1.MainView.RestoreLayoutFromRegistry(this._LayoutRegistryKey + _DefGridLayout);
            }
        }

        private void SaveCustomGridLayout()
        {
            if (_DefGridLayout != "")
            {
                // Saves the main view only, so layouts of other views or tabs are not stored.
                this.gridTab1.MainView.SaveLayoutToRegistry(this._LayoutRegistryKey + _DefGridLayout);
            }
        }

        #endregion

        #region Grid Manipulation

        private void LoadGridAppearance()
        {
        }

        /// <summary>
        /// Attached to gridTab1's embedded navigator in InitializeComponent.
        /// </summary>
        private void GridNavBtnClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            try
            {
                // Navigator buttons are matched by the name of their type; Append, Edit and Remove
                // are mapped to the Add, Edit and Delete actions, and any other button keeps its
                // default behaviour.
                switch (e.Button.ButtonType.ToString())
                {
                    case "Append":
                        GridAction("Add");
                        // Setting Handled stops the navigator's own append, edit or remove, so
                        // only the overridden GridAction changes data.
                        e.Handled = true;
                        break;
                    case "Edit":
                        GridAction("Edit");
                        e.Handled = true;
                        break;
                    case "Remove":
                        GridAction("Delete");
                        e.Handled = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Navigator errors are swallowed in the same way and shown only in debug mode.
                _ErrorMessage = string.Format("Source: {0}\nMessage: {1}\nStack Trace: {2}",
                   ex.Source, ex.Message, ex.StackTrace);
                if (_Debug == true)
                    System.Windows.Forms.MessageBox.Show("Exception: " + _ErrorMessage, "GridNavBtnClick");
            }
        }

        /// <summary>
        /// Derived screens override this and receive exactly "Add", "Edit" or "Delete". The base
        /// version only shows a reminder.
        /// </summary>
        protected virtual void GridAction(string Action)
        {
            // Shows the reminder on every grid key, navigator button or double-click until a
            // screen overrides this.
            System.Windows.Forms.MessageBox.Show("Code for GridAction is required.\nAction:\nAdd\nEdit\nDelete");
        }

        /// <summary>
        /// Handles KeyDown from both the grid and its navigator, so either source gives the same
        /// actions.
        /// </summary>
        private void GridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Insert and Delete are matched by key name; Enter is tested by key code in the
                // default branch.
                switch (e.KeyCode.ToString())
                {
                    case "Insert":
                        GridAction("Add");
                        // Marking the key as handled stops the grid from also processing Insert
                        // itself.
                        e.Handled = true;
                        break;
                    case "Delete":
                        GridAction("Delete");
                        e.Handled = true;
                        break;
                    default:
                        // Enter cannot be matched by name in the switch because its enum name is
                        // shared with Return, so it is compared by code.
                        if (e.KeyCode == Keys.Enter)
                        {
                            GridAction("Edit");
                            e.Handled = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                _ErrorMessage = string.Format("Source: {0}\nMessage: {1}\nStack Trace: {2}",
                   ex.Source, ex.Message, ex.StackTrace);
                if (_Debug == true)
                    System.Windows.Forms.MessageBox.Show("Exception: " + _ErrorMessage, "GridKeyDown");
            }
        }

        /// <summary>
        /// A double-click anywhere on the grid counts as Edit, including on headers or empty space.
        /// </summary>
        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            // Not wrapped in try/catch, unlike the key and navigator handlers, so exceptions from
            // GridAction propagate.
            GridAction("Edit");
        }

        /// <summary>
        /// Public so a view's custom-draw handler can call it; it draws on top of the cell and
        /// leaves e.Handled unchanged.
        /// </summary>
        public void DrawCellIcon(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            Rectangle r = e.Bounds;
            int iX, iY;
            // Places the icon 2 pixels in from the cell's left edge.
            iX = r.X + 2;
            // Centres the icon vertically and places it 2 pixels from the left edge. For example,
            // a 20-pixel cell with a 16-pixel image gives Y + 2.
            iY = r.Y + (r.Height - ilGrid.ImageSize.Height) / 2;
            e.Graphics.DrawImageUnscaled(ilGrid.Images[0], iX, iY);
        }

        protected void gridView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            string text = "";
            // The row count is checked only for a DataView source; any other source type leaves dv
            // null and shows the message.
            System.Data.DataView dv = (sender as DevExpress.XtraGrid.Views.Base.ColumnView).DataSource as System.Data.DataView;
            // Text is drawn only when the source is not a DataView or has no rows; in every other
            // case an empty string is drawn.
            if (dv == null || dv.Count == 0) text = "No Records Found";
            // A new font is created and disposed on every paint of the empty area.
            using (Font f = new Font("Verdana", 14, FontStyle.Regular))
            using (StringFormat fmt = new StringFormat())
            {
                fmt.Alignment = StringAlignment.Center;
                fmt.LineAlignment = StringAlignment.Center;
                // Insets the text area by 5 pixels on the top and left edges.
                Rectangle rect = new Rectangle(e.Bounds.Left + 5, e.Bounds.Top + 5, e.Bounds.Width - 5, e.Bounds.Height - 5);
                e.Graphics.DrawString(text, f, Brushes.Gainsboro, rect, fmt);
            }
        }

        #endregion

        #region Grid Exports and Printing

        /// <summary>
        /// A null grid does nothing, and every failure is swallowed unless _Debug is true.
        /// </summary>
        protected void PrintGrid(DevExpress.XtraGrid.GridControl gridControl)
        {
            try
            {
                if (gridControl != null)
                {
                    // A new printing system and link are built on every call, so header text set
                    // through PrintHeaderText is picked up at print time.
                    DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();

                    // Create a link that will print a control.
                    DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink();
                    // Paper size is fixed at A4 for every printout.
                    link.PaperKind = System.Drawing.Printing.PaperKind.A4;
                    ps.Links.Add(link);

                    DevExpress.XtraPrinting.PageHeaderArea header = new DevExpress.XtraPrinting.PageHeaderArea();
                    // Set at print time from PrintHeaderText, so an empty value prints a blank
                    // header.
                    header.Content.Add(this._PrintHeaderText);
                    header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
                    header.Font = new System.Drawing.Font("Arial", 12);

                    DevExpress.XtraPrinting.PageFooterArea footer = new DevExpress.XtraPrinting.PageFooterArea();
                    // The bracketed tokens are placeholders that the printing system fills in on
                    // each page.
                    footer.Content.Add("Reported: [Date Printed] [Time Printed]");
                    // Product and company are both shown only when their names together are under
                    // 30 characters. For example, 12 + 10 = 22 shows "Product (Company)", while 20
                    // + 15 = 35 shows the product alone.
                    footer.Content.Add((Application.ProductName.Length + Application.CompanyName.Length) < 30 ?
                        string.Format("{0} ({1})", Application.ProductName, Application.CompanyName) : string.Format("{0}", Application.ProductName));
                    footer.Content.Add("Page: [Page # of Pages #]");
                    footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Near;
                    footer.Font = new System.Drawing.Font("Arial", 8);

                    // Header and footer must be built before they are assigned to the link here,
                    // because CreateDocument uses them.
                    DevExpress.XtraPrinting.PageHeaderFooter phf = new DevExpress.XtraPrinting.PageHeaderFooter(header, footer);

                    link.PageHeaderFooter = phf;

                    // Assign a control to be printed.

                    link.Component = gridControl;

                    // Generate the report pages.

                    link.CreateDocument();

                    // Display a print preview.

                    link.ShowPreview();
                }
            }
            catch (Exception ex)
            {
                // Print failures are reported only when _Debug is set.
                if (_Debug)
                    XtraMessageBox.Show(string.Format("Message: {0}\nSource: {1}\nStack: {2}", ex.Message,
                        ex.Source, ex.StackTrace));
            }
        }

        /// <summary>
        /// Writes the view as shown, with its current filters and sorting, to an .xlsx file.
        /// </summary>
        protected void ExportGridToExcel(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            Cursor currentCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    string fileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xlsx");
                    // An empty name means the dialog was cancelled, so nothing is written or
                    // opened.
                    if (fileName != "")
                    {
                        gridView.ExportToXlsx(fileName);
                        // Reached only after a successful export; errors from OpenFile itself are
                        // handled inside it.
                        OpenFile(fileName);
                    }
                }
                catch (Exception ex)
                {
                    // Export errors are always shown to the user, unlike the debug-only handlers.
                    XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, String.Format("The export cannot complete. {0}", ex.Message),
                        "Export to Excel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                Cursor.Current = currentCursor;
            }
        }

        /// <summary>
        /// For pivot grids that derived screens place on extra tabs.
        /// </summary>
        protected void ExportPivotGridToExcel(DevExpress.XtraPivotGrid.PivotGridControl pivotGrid)
        {
            Cursor currentCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    string fileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                    if (fileName != "")
                    {
                        pivotGrid.ExportToXls(fileName);
                        OpenFile(fileName);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, String.Format("The export cannot complete. {0}", ex.Message),
                        "Export to Excel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                Cursor.Current = currentCursor;
            }
        }

        /// <summary>
        /// Follows the Excel export's cursor, cancel and error handling, but writes HTML.
        /// </summary>
        protected void ExportGridtoHTML(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            Cursor currentCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    string fileName = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                    if (fileName != "")
                    {
                        gridView.ExportToHtml(fileName);
                        OpenFile(fileName);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, String.Format("The export cannot complete. {0}", ex.Message),
                        "Export to HTML", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                Cursor.Current = currentCursor;
            }
        }

        /// <summary>
        /// Pivot counterpart of ExportGridtoHTML with the same cancel and error handling.
        /// </summary>
        protected void ExportPivotGridtoHTML(DevExpress.XtraPivotGrid.PivotGridControl pivotGrid)
        {
            Cursor currentCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    string fileName = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                    if (fileName != "")
                    {
                        pivotGrid.ExportToHtml(fileName);
                        OpenFile(fileName);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, String.Format("The export cannot complete. {0}", ex.Message),
                        "Export to HTML", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                Cursor.Current = currentCursor;
            }
        }

        /// <summary>
        /// Builds the suggested name from the product name, sets the title and filter, and disposes
        /// the dialog on every path.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                string sLeadofName = Application.ProductName;
                // Keeps only the text after the last dot of the product name as the suggested
                // file name, so "Acme.Sales" gives "Sales". With no dot, LastIndexOf returns -1, i
                // becomes 0 and the name is unchanged.
                int i = sLeadofName.LastIndexOf(".") + 1;
                if (i > 0)
                {
                    sLeadofName = sLeadofName.Substring(i, sLeadofName.Length - i);
                }
                // The title passed in follows "Export To ", for example "Export To HTML Document".
                dlg.Title = "Export To " + title;
                dlg.FileName = sLeadofName;
                dlg.Filter = filter;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    return dlg.FileName;
                }
                // An empty string means the dialog was cancelled; every export caller checks for
                // "" and skips writing.
                return "";
            }
        }

        /// <summary>
        /// Called only after a file was written, so fileName is never empty here.
        /// </summary>
        private void OpenFile(string fileName)
        {
            // The user is always asked before the exported file is opened; a launch failure shows
            // a message and is not rethrown.
            if (XtraMessageBox.Show("Do you want to open this file?", "Export To...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Opening relies on the shell association for the file's extension.
                try
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = fileName;
                    // The "Open" verb opens the file with the program registered for its
                    // extension.
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    process.Start();
                }
                catch
                {
                    XtraMessageBox.Show(this, "Cannot find an application on your system suitable for openning the file with exported data.",
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

        }
        #endregion

        #region Form functions

        /// <summary>
        /// Updates only the displays that are currently visible; false clears their text instead of
        /// stamping the current time.
        /// </summary>
        public void ShowProgress(bool showDateTime)
        {
            // Each display uses its own DateTime.Now call, so the two times can differ slightly.
            if (lblLastUpdated.Visible)
                lblLastUpdated.Text = showDateTime ? string.Format("Updated: {0}", DateTime.Now) : "";

            if (barStatusBar.Visible)
                barStaticItemLastUpdated.Caption = showDateTime ? string.Format("Updated: {0}", DateTime.Now) : "";
            // Pumps messages so the new "Updated" text appears even while the caller keeps the UI
            // thread busy.
            Application.DoEvents();
        }

        #endregion

        /// <summary>
        /// The New, Edit, Delete and Print popup items all share this handler, so an override must
        /// tell them apart by the clicked item.
        /// </summary>
        protected virtual void popupMenuGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The base version only shows a reminder for any of the four items; derived screens
            // replace it.
            MessageBox.Show("Set action for popupMenuGrid_ItemClick()");
        }

    }
}
