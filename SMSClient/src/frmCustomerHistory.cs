/*
 * Shows one customer's SMS job history in a read-only grid and lets the user export or print it.
 * Setting CustomerID loads the customer record. On Load, RefreshGrid asks the SMS client for that
 * customer's job register and binds the grid to the returned data set. Toolbar handlers pass the
 * job-history view or grid to the base form's export and print helpers. The loaded customer is
 * shared state read by both the refresh and the print header.
 */
using SMSConsumer;

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

using Common;

using Common.BaseFormDefault;

namespace SMSClient
{
    /// <summary>
    /// The toolbar items, PrintHeaderText, PrintGrid and the export helpers used here are inherited
    /// from frmBaseFormDefault, since this class does not declare them.
    /// </summary>
    public class frmCustomerHistory : frmBaseFormDefault
    {
        /// <summary>
        /// Stays null until CustomerID is set; RefreshGrid and the print handler dereference it
        /// without a null check.
        /// </summary>
        private Customer _Customer;
        private int _CustomerID = 0;
        /// <summary>
        /// A single client is created with the form and reused for every history lookup.
        /// </summary>
        private clsSMSClient _SMSClient = new clsSMSClient();
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlJobHistory;
        /// <summary>
        /// Main view: not editable, with the group panel hidden. Of its ten columns only Job ID,
        /// Completed and Message start visible, in that order; the rest are defined but hidden. The
        /// Status column reads the "Description" field.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewJobHistory;
        private GridColumn gc1JobID;
        private GridColumn gc1Status;
        private GridColumn gc1UserName;
        private GridColumn gc1DateReceived;
        private GridColumn gc1DateCompleted;
        private GridColumn gc1DateLastChecked;
        private GridColumn gc1Message;
        private GridColumn gc1CellNo;
        private GridColumn gc1AccNo;
        private GridColumn gc1Name;
        /// <summary>
        /// A second view in the grid's view collection, with one CellNumber column and detail tabs
        /// turned off.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCellNumbers;
        private DevExpress.XtraGrid.Columns.GridColumn gc2CellNumber;

        /// <summary>
        /// CustomerID must be set before the form loads, or Load calls RefreshGrid with no customer
        /// loaded.
        /// </summary>
        public frmCustomerHistory()
        {
            InitializeComponent();
        }

        public int CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                _CustomerID = value;
                // Setting the id immediately loads the customer; a null result surfaces later in
                // RefreshGrid and print view.
                _Customer = Common.Data.CustomerData.SelectByID(_CustomerID);
            }
        }

        private void frmCustomerHistory_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so no data call runs at design time.
            if (!this.DesignMode)
            {
                RefreshGrid();
            }
        }

        private void RefreshGrid()
        {

            // The old cursor is restored in finally so a failed fetch doesn't leave the wait
            // cursor showing.
            Cursor _OldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

       
                // History is looked up by account number, not by CustomerID.
                DataSet jobHistory = _SMSClient.GetSMSJobRegisterByCustomer(_Customer.AccNo);
                // DataSource takes the whole data set, and DataMember then picks which of its
                // tables the main view shows.
                gridControlJobHistory.DataSource = jobHistory;
                // Binds to the first table by name; the data set must hold at least one table or
                // this indexer throws.
                gridControlJobHistory.DataMember = jobHistory.Tables[0].TableName;

            }
            finally
            {
                Cursor.Current = _OldCursor;
            }
        }

        private void barButtonItemExportExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each of the three export handlers gives the main job-history view to a base-form
            // helper and differs only in output format.
            ExportGridToExcel(gridViewJobHistory);
        }

        private void barButtonItemExportHTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportGridtoHTML(gridViewJobHistory);
        }

        private void barButtonItemExportPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportGridToPDF(gridViewJobHistory);
        }

        private void barButtonItemPrintView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The header is set before PrintGrid so the preview shows this customer's name.
            PrintHeaderText = string.Format("SMS Job History: {0}", _Customer.Name);
            // Unlike the export handlers, this passes the grid control rather than its view.
            PrintGrid(this.gridControlJobHistory);
        }

        #region Clean up
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not from a finalizer;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerHistory));
            this.gridControlJobHistory = new DevExpress.XtraGrid.GridControl();
            this.gridViewJobHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc1JobID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1UserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1DateReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1DateCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1DateLastChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Message = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1CellNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1AccNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewCellNumbers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc2CellNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerBaseForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJobHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJobHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCellNumbers)).BeginInit();
            this.SuspendLayout();
            // 
            // barToolBar
            // 
            this.barToolBar.DockRow = 0;
            this.barToolBar.OptionsBar.UseWholeRow = true;
            // 
            // barSubItemPrint
            // 
            this.barSubItemPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // barSubItemExport
            // 
            this.barSubItemExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // barButtonItemPrintView
            // 
            this.barButtonItemPrintView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintView_ItemClick);
            // 
            // barButtonItemExportExcel
            // 
            this.barButtonItemExportExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportExcel_ItemClick);
            // 
            // barButtonItemExportHTML
            // 
            this.barButtonItemExportHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportHTML_ItemClick);
            // 
            // barButtonItemExportPDF
            // 
            this.barButtonItemExportPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportPDF_ItemClick);
            // 
            // barStatusBar
            // 
            this.barStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.barStatusBar.OptionsBar.DrawDragBorder = false;
            this.barStatusBar.OptionsBar.UseWholeRow = true;
            // 
            // gridControlJobHistory
            // 
            this.gridControlJobHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlJobHistory.Location = new System.Drawing.Point(0, 26);
            this.gridControlJobHistory.MainView = this.gridViewJobHistory;
            this.gridControlJobHistory.Name = "gridControlJobHistory";
            this.gridControlJobHistory.Size = new System.Drawing.Size(784, 515);
            this.gridControlJobHistory.TabIndex = 5;
            this.gridControlJobHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewJobHistory,
            this.gridViewCellNumbers});
            // 
            // gridViewJobHistory
            // 
            this.gridViewJobHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc1JobID,
            this.gc1Status,
            this.gc1UserName,
            this.gc1DateReceived,
            this.gc1DateCompleted,
            this.gc1DateLastChecked,
            this.gc1Message,
            this.gc1CellNo,
            this.gc1AccNo,
            this.gc1Name});
            this.gridViewJobHistory.GridControl = this.gridControlJobHistory;
            this.gridViewJobHistory.Name = "gridViewJobHistory";
            this.gridViewJobHistory.OptionsBehavior.Editable = false;
            this.gridViewJobHistory.OptionsView.ShowGroupPanel = false;
            // 
            // gc1JobID
            // 
            this.gc1JobID.Caption = "Job ID";
            this.gc1JobID.FieldName = "JobID";
            this.gc1JobID.Name = "gc1JobID";
            this.gc1JobID.Visible = true;
            this.gc1JobID.VisibleIndex = 0;
            this.gc1JobID.Width = 74;
            // 
            // gc1Status
            // 
            this.gc1Status.Caption = "Status";
            this.gc1Status.FieldName = "Description";
            this.gc1Status.Name = "gc1Status";
            this.gc1Status.Width = 102;
            // 
            // gc1UserName
            // 
            this.gc1UserName.Caption = "User";
            this.gc1UserName.FieldName = "UserName";
            this.gc1UserName.Name = "gc1UserName";
            this.gc1UserName.Width = 247;
            // 
            // gc1DateReceived
            // 
            this.gc1DateReceived.Caption = "Received";
            this.gc1DateReceived.DisplayFormat.FormatString = "g";
            this.gc1DateReceived.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gc1DateReceived.FieldName = "DateReceived";
            this.gc1DateReceived.Name = "gc1DateReceived";
            this.gc1DateReceived.Width = 154;
            // 
            // gc1DateCompleted
            // 
            this.gc1DateCompleted.Caption = "Completed";
            this.gc1DateCompleted.DisplayFormat.FormatString = "g";
            this.gc1DateCompleted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gc1DateCompleted.FieldName = "DateCompleted";
            this.gc1DateCompleted.Name = "gc1DateCompleted";
            this.gc1DateCompleted.Visible = true;
            this.gc1DateCompleted.VisibleIndex = 1;
            this.gc1DateCompleted.Width = 163;
            // 
            // gc1DateLastChecked
            // 
            this.gc1DateLastChecked.Caption = "Last Checked";
            this.gc1DateLastChecked.FieldName = "DateLastChecked";
            this.gc1DateLastChecked.Name = "gc1DateLastChecked";
            // 
            // gc1Message
            // 
            this.gc1Message.Caption = "Message";
            this.gc1Message.FieldName = "Message";
            this.gc1Message.Name = "gc1Message";
            this.gc1Message.Visible = true;
            this.gc1Message.VisibleIndex = 2;
            this.gc1Message.Width = 526;
            // 
            // gc1CellNo
            // 
            this.gc1CellNo.Caption = "Cell No";
            this.gc1CellNo.FieldName = "CellNo";
            this.gc1CellNo.Name = "gc1CellNo";
            this.gc1CellNo.Width = 93;
            // 
            // gc1AccNo
            // 
            this.gc1AccNo.Caption = "Customer";
            this.gc1AccNo.FieldName = "AccNo";
            this.gc1AccNo.Name = "gc1AccNo";
            this.gc1AccNo.Width = 102;
            // 
            // gc1Name
            // 
            this.gc1Name.Caption = "Customer Name";
            this.gc1Name.FieldName = "Name";
            this.gc1Name.Name = "gc1Name";
            // 
            // gridViewCellNumbers
            // 
            this.gridViewCellNumbers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc2CellNumber});
            this.gridViewCellNumbers.GridControl = this.gridControlJobHistory;
            this.gridViewCellNumbers.Name = "gridViewCellNumbers";
            this.gridViewCellNumbers.OptionsBehavior.Editable = false;
            this.gridViewCellNumbers.OptionsDetail.ShowDetailTabs = false;
            this.gridViewCellNumbers.OptionsView.ShowGroupPanel = false;
            this.gridViewCellNumbers.ViewCaption = "Cell Numbers";
            // 
            // gc2CellNumber
            // 
            this.gc2CellNumber.Caption = "Cell Numbers";
            this.gc2CellNumber.FieldName = "CellNumber";
            this.gc2CellNumber.Name = "gc2CellNumber";
            this.gc2CellNumber.Visible = true;
            this.gc2CellNumber.VisibleIndex = 0;
            // 
            // frmCustomerHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.gridControlJobHistory);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCustomerHistory";
            this.Text = "Customer History";
            this.Load += new System.EventHandler(this.frmCustomerHistory_Load);
            this.Controls.SetChildIndex(this.gridControlJobHistory, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerBaseForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJobHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJobHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCellNumbers)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
