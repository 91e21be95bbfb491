/*
 * Provides a DevExpress base form that derived forms extend: it builds a bar manager with a
 * toolbar, a hidden main menu and a status bar, and offers protected helpers to preview or export
 * grids and pivot grids. The export helpers all share one path: they show a wait cursor, ask for a
 * file name through ShowSaveFileDialog, call the control's own export, and then let OpenFile offer
 * to launch the result, restoring the cursor in a finally block. The print helpers build a fresh
 * PrintingSystem per call, with a header taken from PrintHeaderText and a footer carrying date and
 * page placeholders. Every toolbar entry except Refresh starts hidden, and only Refresh and Close
 * get click handlers here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPivotGrid;

namespace Common.BaseFormDefault
{
	/// <summary>
	/// Summary description for frmBaseFormDefault.
	/// </summary>
	public class frmBaseFormDefault : DevExpress.XtraEditors.XtraForm
	{
		#region Variables

		// Private class used variables
        public EventHandler IDChanged;
        /// <summary>
        /// Read on each PrintGrid call and not copied anywhere else, so PrintHeaderText must be set
        /// before printing for the header to carry it.
        /// </summary>
        private string _PrintHeaderText;
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Owns the bar manager, controller, dock manager and both image collections, because each
		/// is constructed with it; Dispose releases them through this container.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		/// <summary>
		/// Shared by the bar manager and the dock manager so that bars and dock panels take their
		/// painting settings from one place.
		/// </summary>
		private DevExpress.XtraBars.BarAndDockingController barAndDockingControllerBaseForm;
		private DevExpress.XtraBars.Docking.DockManager dockManagerBaseForm;
		/// <summary>
		/// Docks at the top in row 1, under the main menu in row 0, and spans the whole row.
		/// </summary>
		protected DevExpress.XtraBars.Bar barToolBar;
		private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
		private DevExpress.Utils.ImageCollection imageCollectionBaseFormSmall;
		private DevExpress.Utils.ImageCollection imageCollectionBaseFormLarge;
		protected DevExpress.XtraBars.BarSubItem barSubItemPrint;
		protected DevExpress.XtraBars.BarButtonItem barButtonItemPrintOther;
		protected DevExpress.XtraBars.BarSubItem barSubItemExport;
		protected DevExpress.XtraBars.BarButtonItem barButtonItemSave;
		protected DevExpress.XtraBars.BarButtonItem barButtonItem2;
		protected DevExpress.XtraBars.BarButtonItem barButtonItem3;
		protected DevExpress.XtraBars.BarSubItem barSubItem1;
		protected DevExpress.XtraBars.BarSubItem barSubItem2;
		/// <summary>
		/// Registered as the manager's main menu but set invisible in InitializeComponent, so the
		/// toolbar is the visible top bar.
		/// </summary>
		private DevExpress.XtraBars.Bar barMainMenu;
		protected DevExpress.XtraBars.BarButtonItem barButtonItemPrintView;
		protected DevExpress.XtraBars.BarButtonItem barButtonItemExportExcel;
		protected DevExpress.XtraBars.BarButtonItem barButtonItemExportHTML;
		protected DevExpress.XtraBars.BarButtonItem barButtonItemExportPDF;
		protected DevExpress.XtraBars.BarButtonItem barButtonItemClose;
		protected DevExpress.XtraBars.Bar barStatusBar;
		/// <summary>
		/// Holds all 14 bar items, with Ids 7 to 20; MaxItemId is 21, so items added later in a
		/// designer get Ids that clash with none of these.
		/// </summary>
		protected DevExpress.XtraBars.BarManager barManagerBaseForm;

		#endregion

		#region Constructor

        /// <summary>
        /// Any exception from InitializeComponent is shown in a message box and swallowed, so
        /// construction still succeeds and the form may open with only part of its bars built.
        /// </summary>
        public frmBaseFormDefault()
        {
            try
            {
                //  Form load, and also needed to initialize the
                //   form components.
                InitializeComponent();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel,
                    "An unhandled exception occurred in " + Name + "." + "\n\n"
                    + "Message: " + exc.Message + "\n"
                    + "Source: " + exc.Source + "\n"
                    + "Stack: " + exc.StackTrace, "Unhandled Exception",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
		#endregion

        /// <summary>
        /// Write-only switch for the Print View item: true sets it to Always and false to Never.
        /// That item sits inside the Print sub-menu, which starts hidden, so barSubItemPrint must
        /// also be shown for the button to appear.
        /// </summary>
        public bool PrintButtonVisible
        {
            set
            {
                if (value)
                {
                    if (value == true)
                        barButtonItemPrintView.Visibility =
                            DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    barButtonItemPrintView.Visibility =
                        DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        public string PrintHeaderText 
		{
		    get
		    {
                return _PrintHeaderText;
		    }
            set
            {
                _PrintHeaderText = value;
            }
		}

        /// <summary>
        /// Raises IDChanged with this form as sender and skips the call when nothing is attached.
        /// IDChanged is a public delegate field rather than an event, so += combines handlers while
        /// any assignment with = replaces all of them.
        /// </summary>
        protected virtual void OnIDChanged(EventArgs e)
        {
            if (this.IDChanged != null)
            {
                this.IDChanged(this, e);
            }
        }

		#region Bar Item Delegate Methods

        /// <summary>
        /// Wired to the Refresh item in InitializeComponent and empty here; derived forms override
        /// it to reload their data.
        /// </summary>
        protected virtual void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }


        /// <summary>
        /// Disposes the form, which runs the Dispose override below and so releases the components
        /// container as well; the Close item starts hidden.
        /// </summary>
        private void barButtonItemClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Dispose();
        }

		#endregion

		#region Method Definitions

        //
        // Preview/Print methods
        //
        protected void PrintGrid(GridControl gridControl)
        {
            //This method assumes the gridControl has been populated with data.
            try
            {
                // A null grid makes the method do nothing, with no message.
                if (gridControl != null)
                {
                    // A new PrintingSystem and link are built on every call, so nothing from a
                    // previous preview carries over.
                    PrintingSystem printingSystem = new PrintingSystem();
                    PrintableComponentLink printableComponentLink = new PrintableComponentLink();

                    //
                    //NOTE: Both the PrintingSystem and 
                    // PrintableComponentLink must be
                    //dynamically allocated or unpredictable results may occur.
                    //

                    //Associate the PrintingSystem with our link.
                    printingSystem.Links.Add(printableComponentLink);
                    //Specify a page header.
                    PageHeaderArea PageHeader = new PageHeaderArea();
                    // A single content entry fills the left column of the header area; Far line
                    // alignment places the text at the bottom of the header band.
                    PageHeader.Content.Add(_PrintHeaderText);
                    PageHeader.LineAlignment = BrickAlignment.Far;
                    PageHeader.Font = new Font("Times New Roman", 14);


                    //Specify a page footer. [Date Printed] [Page # of Pages #]"
                    PageFooterArea PageFooter = new PageFooterArea();
                    // The printing system replaces the bracketed placeholders when it renders the
                    // page. Three entries fill the left, centre and right columns, so the empty
                    // middle entry is what pushes the page count to the right edge.
                    PageFooter.Content.Add("Reported: [Date Printed] [Time Printed]");
                    PageFooter.Content.Add("");
                    PageFooter.Content.Add("Page: [Page # of Pages #]");
                    // Near line alignment places the footer text at the top of the footer band.
                    PageFooter.LineAlignment = BrickAlignment.Near;

                    //Create a PageHeaderFooter object which allows us to modify headers and footers
                    PageHeaderFooter PageHeaderFooter = new PageHeaderFooter(PageHeader, PageFooter);
                    // Assigned before CreateDocument so that the header and footer are part of the
                    // generated pages.
                    printableComponentLink.PageHeaderFooter = PageHeaderFooter;
                    //Assign our DataGrid to the link.
                    printableComponentLink.Component = gridControl;
                    //
                    //Generate the report.
                    //
                    printableComponentLink.CreateDocument();
                    //Output the report to preview.
                    printableComponentLink.ShowPreview();

                }
            }

            catch (Exception exception)
            {
                XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel,
                    "Message: " + exception.Message + "\n"
                    + "Source: " + exception.Source + "\n"
                    + "Stack: " + exception.StackTrace, "Print",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same steps as the grid overload, except that the preview here is shown with the form's
        /// LookAndFeel, whereas the grid overload uses the default preview look.
        /// </summary>
        protected void PrintGrid(PivotGridControl pivotGridControl)
        {
            //This method assumes the gridControl has been populated with data.
            try
            {
                if (pivotGridControl != null)
                {
                    PrintingSystem printingSystem = new PrintingSystem();
                    PrintableComponentLink printableComponentLink = new PrintableComponentLink();

                    //
                    //NOTE: Both the PrintingSystem and 
                    // PrintableComponentLink must be
                    //dynamically allocated or unpredictable results may occur.
                    //

                    //Associate the PrintingSystem with our link.
                    printingSystem.Links.Add(printableComponentLink);

                    //Specify a page header.
                    PageHeaderArea PageHeader = new PageHeaderArea();
                    PageHeader.Content.Add(_PrintHeaderText);
                    PageHeader.LineAlignment = BrickAlignment.Far;
                    PageHeader.Font = new Font("Times New Roman", 14);


                    //Specify a page footer. [Date Printed] [Page # of Pages #]"
                    PageFooterArea PageFooter = new PageFooterArea();
                    PageFooter.Content.Add("Reported: [Date Printed] [Time Printed]");
                    PageFooter.Content.Add("");
                    PageFooter.Content.Add("Page: [Page # of Pages #]");
                    PageFooter.LineAlignment = BrickAlignment.Near;

                    //Create a PageHeaderFooter object which allows us to modify headers/footer
                    PageHeaderFooter PageHeaderFooter =
                        new PageHeaderFooter(PageHeader, PageFooter);
                    printableComponentLink.PageHeaderFooter = PageHeaderFooter;

                    //Assign our DataGrid to the link.
                    printableComponentLink.Component = pivotGridControl;
                    //
                    //Generate the report.
                    //
                    printableComponentLink.CreateDocument();
                    //Output the report to preview.
                    printableComponentLink.ShowPreview(LookAndFeel);

                }
            }

            catch (Exception exception)
            {
                XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel,
                    "Message: " + exception.Message + "\n"
                    + "Source: " + exception.Source + "\n"
                    + "Stack: " + exception.StackTrace, "Print",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //
        // Export methods
        //
        protected void ExportGridToPDF(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            // Saved before the wait cursor is set; the outer finally puts it back even when the
            // inner catch itself throws.
            Cursor originalCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Returns an empty string when the dialog is cancelled, which the check below
                    // treats as "do nothing".
                    string strFileName = ShowSaveFileDialog("PDF Document", "PDF|*.pdf");

                    if (strFileName != "")
                    {
                        // Export the printable link of the control to the file.
                        gridView.ExportToPdf(strFileName);
                        // Reached only after the export call returns; if the export throws, the
                        // catch shows the error and no open prompt appears.
                        this.OpenFile(strFileName);
                    }
                }

                catch (Exception exception)
                {
                    // Only the exception message is shown here, unlike the print helpers, which
                    // also show source and stack.
                    XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel,
                        "The export cannot complete. " + exception.Message,
                                    "Export to PDF",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }

            }

            finally
            {
                Cursor.Current = originalCursor;
            }
        }

        /// <summary>
        /// Same flow as the PDF export, writing XLSX content to the chosen file.
        /// </summary>
        protected void ExportGridToExcel(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            Cursor originalCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // The grid view writes XLSX content, so the dialog offers *.xlsx.
                    string strFileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xlsx");

                    if (strFileName != "")
                    {
                        // Export the printable link of the control to the file.
                        gridView.ExportToXlsx(strFileName);
                        this.OpenFile(strFileName);
                    }
                }

                catch (Exception exception)
                {
                    XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel,
                                    "The export cannot complete. " + exception.Message,
                                    "Export to Excel",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
            }

            finally
            {
                Cursor.Current = originalCursor;
            }
        }

        protected void ExportPivotGridToExcel(
            DevExpress.XtraPivotGrid.PivotGridControl pivotGrid)
        {
            Cursor originalCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // The pivot grid path writes the older XLS format, so its filter offers *.xls,
                    // whereas the grid view path offers *.xlsx.
                    string strFileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");

                    if (strFileName != "")
                    {
                        pivotGrid.ExportToXls(strFileName);
                        this.OpenFile(strFileName);
                    }
                }

                catch (Exception exception)
                {
                    XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel,
                                    "The export cannot complete. " + exception.Message,
                                    "Export to Excel",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
            }

            finally
            {
                Cursor.Current = originalCursor;
            }
        }

        /// <summary>
        /// Same flow as the other exports, writing HTML from the grid view.
        /// </summary>
        protected void ExportGridtoHTML(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            Cursor originalCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    string strFileName = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");

                    if (strFileName != "")
                    {
                        // Export the printable link of the control to the file.                        
                        gridView.ExportToHtml(strFileName);
                        this.OpenFile(strFileName);
                    }
                }

                catch (Exception exception)
                {
                    XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel,
                                    "The export cannot complete. " + exception.Message,
                                    "Export to HTML",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }

            }

            finally
            {
                Cursor.Current = originalCursor;
            }
        }

        /// <summary>
        /// Same flow as the grid view HTML export, using the pivot grid's own HTML export.
        /// </summary>
        protected void ExportPivotGridtoHTML(
            DevExpress.XtraPivotGrid.PivotGridControl pivotGrid)
        {
            Cursor originalCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    string strFileName = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");

                    if (strFileName != "")
                    {
                        pivotGrid.ExportToHtml(strFileName);
                        this.OpenFile(strFileName);
                    }
                }

                catch (Exception exception)
                {
                    XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel,
                                    "The export cannot complete. " + exception.Message,
                                    "Export to HTML",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }

            }

            finally
            {
                Cursor.Current = originalCursor;
            }
        }

        // Export Helper Methods 
        private string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog dlg = new SaveFileDialog();

            // The default file name is the product name after its last dot. For example,
            // "Suite.Reports" gives posn 6, hence "Reports"; a name with no dot gives -1 + 1 = 0,
            // so it is kept whole; and "Suite." gives posn 6 with a length of 0, hence an empty
            // name.
            string strFileName = Application.ProductName;
            int intPosn = strFileName.LastIndexOf(".") + 1;

            if (intPosn > 0)
            {
                strFileName = strFileName.Substring(
                    intPosn, strFileName.Length - intPosn);
            }

            dlg.Title = "Export To " + title;
            dlg.FileName = strFileName;
            // The filter also supplies the extension that the dialog appends when the user types a
            // name without one.
            dlg.Filter = filter;

            // Any result other than OK, including Cancel or closing the dialog, returns an empty
            // string.
            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg.FileName;
            else
                return "";
        }

        /// <summary>
        /// Asks first, so an export never opens a file unless the user answers Yes.
        /// </summary>
        private void OpenFile(string fileName)
        {
            if (XtraMessageBox.Show("Do you want to open this file?", "Export To...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // Starting a document path with the Open verb hands the file to whatever
                    // application the shell associates with its extension.
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = fileName;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    process.Start();
                }
                catch
                {
                    // Every failure to start the process ends here with the same message, whatever
                    // the cause.
                    XtraMessageBox.Show(this, "Cannot find an application on your system suitable for openning the file with exported data.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            // disposing is true only on an explicit Dispose call; managed components are released
            // only then, and base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// InitializeComponent
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseFormDefault));
			this.barManagerBaseForm = new DevExpress.XtraBars.BarManager(components);
			this.barToolBar = new DevExpress.XtraBars.Bar();
			this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItemPrint = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemPrintView = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemPrintOther = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItemExport = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemExportExcel = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemExportHTML = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemExportPDF = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
			this.barMainMenu = new DevExpress.XtraBars.Bar();
			this.barStatusBar = new DevExpress.XtraBars.Bar();
			this.barAndDockingControllerBaseForm = new DevExpress.XtraBars.BarAndDockingController(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.dockManagerBaseForm = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.imageCollectionBaseFormSmall = new DevExpress.Utils.ImageCollection(this.components);
			this.imageCollectionBaseFormLarge = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.barManagerBaseForm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingControllerBaseForm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManagerBaseForm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionBaseFormSmall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionBaseFormLarge)).BeginInit();
			this.SuspendLayout();
			// 
			// barManagerBaseForm
			// 
			this.barManagerBaseForm.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barToolBar,
            this.barMainMenu,
            this.barStatusBar});
			this.barManagerBaseForm.Controller = this.barAndDockingControllerBaseForm;
			this.barManagerBaseForm.DockControls.Add(this.barDockControlTop);
			this.barManagerBaseForm.DockControls.Add(this.barDockControlBottom);
			this.barManagerBaseForm.DockControls.Add(this.barDockControlLeft);
			this.barManagerBaseForm.DockControls.Add(this.barDockControlRight);
			this.barManagerBaseForm.DockManager = this.dockManagerBaseForm;
			this.barManagerBaseForm.Form = this;
			this.barManagerBaseForm.Images = this.imageCollectionBaseFormSmall;
			this.barManagerBaseForm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemRefresh,
            this.barSubItemPrint,
            this.barButtonItemPrintView,
            this.barButtonItemPrintOther,
            this.barSubItemExport,
            this.barButtonItemSave,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barSubItem1,
            this.barSubItem2,
            this.barButtonItemClose,
            this.barButtonItemExportExcel,
            this.barButtonItemExportHTML,
            this.barButtonItemExportPDF});
			this.barManagerBaseForm.LargeImages = this.imageCollectionBaseFormLarge;
			this.barManagerBaseForm.MainMenu = this.barMainMenu;
			this.barManagerBaseForm.MaxItemId = 21;
			this.barManagerBaseForm.ShowFullMenus = true;
			this.barManagerBaseForm.StatusBar = this.barStatusBar;
			// 
			// barToolBar
			// 
			this.barToolBar.BarName = "Toolbar";
			this.barToolBar.DockCol = 0;
			this.barToolBar.DockRow = 1;
			this.barToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemRefresh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemPrint, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemExport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClose)});
			this.barToolBar.OptionsBar.UseWholeRow = true;
			this.barToolBar.Text = "Toolbar";
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "Refresh";
			this.barButtonItemRefresh.Id = 7;
			this.barButtonItemRefresh.ImageIndex = 0;
			this.barButtonItemRefresh.LargeImageIndex = 0;
			this.barButtonItemRefresh.Name = "barButtonItemRefresh";
			this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
			// 
			// barSubItemPrint
			// 
			this.barSubItemPrint.Caption = "Print";
			this.barSubItemPrint.Id = 8;
			this.barSubItemPrint.ImageIndex = 3;
			this.barSubItemPrint.LargeImageIndex = 3;
			this.barSubItemPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintOther)});
			this.barSubItemPrint.Name = "barSubItemPrint";
            this.barSubItemPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemPrintView
            // 
			this.barButtonItemPrintView.Caption = "Print View";
			this.barButtonItemPrintView.Id = 9;
			this.barButtonItemPrintView.Name = "barButtonItemPrintView";
			// 
			// barButtonItemPrintOther
			// 
            this.barButtonItemPrintOther.Caption = "Print Other";
			this.barButtonItemPrintOther.Id = 10;
			this.barButtonItemPrintOther.Name = "barButtonItemPrintOther";
            this.barButtonItemPrintOther.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemSave
            // 
			this.barButtonItemSave.Caption = "Save";
			this.barButtonItemSave.Id = 12;
			this.barButtonItemSave.ImageIndex = 2;
			this.barButtonItemSave.LargeImageIndex = 2;
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItemExport
            // 
			this.barSubItemExport.Caption = "Export";
			this.barSubItemExport.Id = 11;
			this.barSubItemExport.ImageIndex = 5;
			this.barSubItemExport.LargeImageIndex = 5;
			this.barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportHTML),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportPDF)});
			this.barSubItemExport.Name = "barSubItemExport";
            this.barSubItemExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemExportExcel
            // 
            this.barButtonItemExportExcel.Caption = "Excel";
			this.barButtonItemExportExcel.Id = 18;
			this.barButtonItemExportExcel.ImageIndex = 4;
			this.barButtonItemExportExcel.LargeImageIndex = 4;
			this.barButtonItemExportExcel.Name = "barButtonItemExportExcel";
			// 
			// barButtonItemExportHTML
			// 
			this.barButtonItemExportHTML.Caption = "HTML";
			this.barButtonItemExportHTML.Id = 19;
			this.barButtonItemExportHTML.ImageIndex = 6;
			this.barButtonItemExportHTML.LargeImageIndex = 6;
			this.barButtonItemExportHTML.Name = "barButtonItemExportHTML";
			// 
			// barButtonItemExportPDF
			// 
			this.barButtonItemExportPDF.Caption = "PDF";
			this.barButtonItemExportPDF.Id = 20;
			this.barButtonItemExportPDF.ImageIndex = 7;
			this.barButtonItemExportPDF.LargeImageIndex = 7;
			this.barButtonItemExportPDF.Name = "barButtonItemExportPDF";
            // 
            // barButtonItem2
            // 
			this.barButtonItem2.Caption = "barButtonItem2";
			this.barButtonItem2.Id = 13;
			this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem3
            // 
			this.barButtonItem3.Caption = "barButtonItem3";
			this.barButtonItem3.Id = 14;
			this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem1
            // 
			this.barSubItem1.Caption = "barSubItem1";
			this.barSubItem1.Id = 15;
			this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem2
            // 
			this.barSubItem2.Caption = "barSubItem2";
			this.barSubItem2.Id = 16;
			this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemClose
            // 
			this.barButtonItemClose.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barButtonItemClose.Caption = "Close";
			this.barButtonItemClose.Description = "Close the Form";
			this.barButtonItemClose.Id = 17;
			this.barButtonItemClose.ImageIndex = 1;
			this.barButtonItemClose.LargeImageIndex = 1;
			this.barButtonItemClose.Name = "barButtonItemClose";
			this.barButtonItemClose.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClose_ItemClick);
			// 
			// barMainMenu
			// 
			this.barMainMenu.BarName = "Main Menu";
			this.barMainMenu.DockCol = 0;
			this.barMainMenu.DockRow = 0;
			this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barMainMenu.OptionsBar.MultiLine = true;
			this.barMainMenu.OptionsBar.UseWholeRow = true;
			this.barMainMenu.Text = "Main Menu";
			this.barMainMenu.Visible = false;
			// 
			// barStatusBar
			// 
			this.barStatusBar.BarName = "Status Bar";
			this.barStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.barStatusBar.DockCol = 0;
			this.barStatusBar.DockRow = 0;
			this.barStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.barStatusBar.OptionsBar.AllowQuickCustomization = false;
			this.barStatusBar.OptionsBar.DrawDragBorder = false;
			this.barStatusBar.OptionsBar.UseWholeRow = true;
			this.barStatusBar.Text = "Status Bar";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(784, 53);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 541);
			this.barDockControlBottom.Size = new System.Drawing.Size(784, 23);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 488);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(784, 53);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 488);
			// 
			// dockManagerBaseForm
			// 
			this.dockManagerBaseForm.Controller = this.barAndDockingControllerBaseForm;
			this.dockManagerBaseForm.Form = this;
			this.dockManagerBaseForm.MenuManager = this.barManagerBaseForm;
			this.dockManagerBaseForm.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
			// 
			// imageCollectionBaseFormSmall
			// 
			this.imageCollectionBaseFormSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionBaseFormSmall.ImageStream")));
			// 
			// imageCollectionBaseFormLarge
			// 
			this.imageCollectionBaseFormLarge.ImageSize = new System.Drawing.Size(32, 32);
			this.imageCollectionBaseFormLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionBaseFormLarge.ImageStream")));
			// 
			// frmBaseFormDefault
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 564);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "frmBaseFormDefault";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Caption";
			((System.ComponentModel.ISupportInitialize)(this.barManagerBaseForm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingControllerBaseForm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManagerBaseForm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionBaseFormSmall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionBaseFormLarge)).EndInit();
			this.ResumeLayout(false);

        }
		#endregion
	}
}
