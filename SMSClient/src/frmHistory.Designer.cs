namespace SMSClient
{
    partial class frmHistory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHistory));
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.gridViewCellNumbers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc2CellNumber = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barCheckItemViewToday = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemView7Days = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemView30Days = new DevExpress.XtraBars.BarCheckItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemHistory = new DevExpress.XtraLayout.LayoutControlItem();
            this.barCheckItemView1Year = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemViewYear = new DevExpress.XtraBars.BarCheckItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerBaseForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCellNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJobHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJobHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // barToolBar
            // 
            this.barToolBar.DockRow = 0;
            this.barToolBar.FloatLocation = new System.Drawing.Point(281, 163);
            this.barToolBar.OptionsBar.UseWholeRow = true;
            // 
            // barSubItemPrint
            // 
            this.barSubItemPrint.ImageOptions.ImageIndex = 3;
            this.barSubItemPrint.ImageOptions.LargeImageIndex = 3;
            this.barSubItemPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // barButtonItemPrintOther
            // 
            this.barButtonItemPrintOther.Caption = "Delivery Report";
            this.barButtonItemPrintOther.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonItemPrintOther.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintOther_ItemClick);
            // 
            // barSubItemExport
            // 
            this.barSubItemExport.ImageOptions.ImageIndex = 5;
            this.barSubItemExport.ImageOptions.LargeImageIndex = 5;
            this.barSubItemExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.ImageOptions.ImageIndex = 2;
            this.barButtonItemSave.ImageOptions.LargeImageIndex = 2;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Delivery Status";
            this.barButtonItem2.ImageOptions.Image = global::SMSClient.Properties.Resources.Task;
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "View";
            this.barSubItem1.ImageOptions.Image = global::SMSClient.Properties.Resources.Calendar_2;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemViewToday),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemView7Days),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemView30Days),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemViewYear)});
            this.barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // barButtonItemPrintView
            // 
            this.barButtonItemPrintView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintView_ItemClick);
            // 
            // barButtonItemExportExcel
            // 
            this.barButtonItemExportExcel.ImageOptions.ImageIndex = 4;
            this.barButtonItemExportExcel.ImageOptions.LargeImageIndex = 4;
            this.barButtonItemExportExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportExcel_ItemClick);
            // 
            // barButtonItemExportHTML
            // 
            this.barButtonItemExportHTML.ImageOptions.ImageIndex = 6;
            this.barButtonItemExportHTML.ImageOptions.LargeImageIndex = 6;
            this.barButtonItemExportHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportHTML_ItemClick);
            // 
            // barButtonItemExportPDF
            // 
            this.barButtonItemExportPDF.ImageOptions.ImageIndex = 7;
            this.barButtonItemExportPDF.ImageOptions.LargeImageIndex = 7;
            this.barButtonItemExportPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportPDF_ItemClick);
            // 
            // barButtonItemClose
            // 
            this.barButtonItemClose.ImageOptions.ImageIndex = 1;
            this.barButtonItemClose.ImageOptions.LargeImageIndex = 1;
            // 
            // barStatusBar
            // 
            this.barStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.barStatusBar.OptionsBar.DrawDragBorder = false;
            this.barStatusBar.OptionsBar.UseWholeRow = true;
            // 
            // barManagerBaseForm
            // 
            this.barManagerBaseForm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCheckItemViewToday,
            this.barCheckItemView7Days,
            this.barCheckItemView30Days,
            this.barCheckItemView1Year,
            this.barCheckItemViewYear});
            this.barManagerBaseForm.MaxItemId = 27;
            this.barManagerBaseForm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroup1});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = null;
            this.barDockControlTop.Size = new System.Drawing.Size(0, 0);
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
            // gridControlJobHistory
            // 
            this.gridControlJobHistory.Location = new System.Drawing.Point(12, 12);
            this.gridControlJobHistory.MainView = this.gridViewJobHistory;
            this.gridControlJobHistory.Name = "gridControlJobHistory";
            this.gridControlJobHistory.Size = new System.Drawing.Size(760, 486);
            this.gridControlJobHistory.TabIndex = 4;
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
            this.gridViewJobHistory.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewJobHistory_CustomDrawEmptyForeground);
            this.gridViewJobHistory.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewJobHistory_FocusedRowChanged);
            // 
            // gc1JobID
            // 
            this.gc1JobID.Caption = "Job ID";
            this.gc1JobID.FieldName = "JobID";
            this.gc1JobID.Name = "gc1JobID";
            this.gc1JobID.Visible = true;
            this.gc1JobID.VisibleIndex = 0;
            this.gc1JobID.Width = 64;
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
            this.gc1DateCompleted.Width = 119;
            // 
            // gc1DateLastChecked
            // 
            this.gc1DateLastChecked.Caption = "Last Checked";
            this.gc1DateLastChecked.DisplayFormat.FormatString = "g";
            this.gc1DateLastChecked.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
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
            this.gc1Message.Width = 283;
            // 
            // gc1CellNo
            // 
            this.gc1CellNo.Caption = "Cell No";
            this.gc1CellNo.FieldName = "CellNo";
            this.gc1CellNo.Name = "gc1CellNo";
            this.gc1CellNo.Visible = true;
            this.gc1CellNo.VisibleIndex = 3;
            this.gc1CellNo.Width = 93;
            // 
            // gc1AccNo
            // 
            this.gc1AccNo.Caption = "Customer";
            this.gc1AccNo.FieldName = "AccNo";
            this.gc1AccNo.Name = "gc1AccNo";
            this.gc1AccNo.Visible = true;
            this.gc1AccNo.VisibleIndex = 4;
            this.gc1AccNo.Width = 102;
            // 
            // gc1Name
            // 
            this.gc1Name.Caption = "Customer Name";
            this.gc1Name.FieldName = "Name";
            this.gc1Name.Name = "gc1Name";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Today"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "7 Days"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "30 Days")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // barCheckItemViewToday
            // 
            this.barCheckItemViewToday.BindableChecked = true;
            this.barCheckItemViewToday.Caption = "Today";
            this.barCheckItemViewToday.Checked = true;
            this.barCheckItemViewToday.Id = 22;
            this.barCheckItemViewToday.Name = "barCheckItemViewToday";
            this.barCheckItemViewToday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemView_ItemClick);
            // 
            // barCheckItemView7Days
            // 
            this.barCheckItemView7Days.Caption = "7 Days";
            this.barCheckItemView7Days.Id = 23;
            this.barCheckItemView7Days.Name = "barCheckItemView7Days";
            this.barCheckItemView7Days.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemView_ItemClick);
            // 
            // barCheckItemView30Days
            // 
            this.barCheckItemView30Days.Caption = "30 Days";
            this.barCheckItemView30Days.Id = 24;
            this.barCheckItemView30Days.Name = "barCheckItemView30Days";
            this.barCheckItemView30Days.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemView_ItemClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlJobHistory);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(784, 510);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemHistory});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 510);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemHistory
            // 
            this.layoutControlItemHistory.Control = this.gridControlJobHistory;
            this.layoutControlItemHistory.CustomizationFormText = "History";
            this.layoutControlItemHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemHistory.Name = "layoutControlItemHistory";
            this.layoutControlItemHistory.Size = new System.Drawing.Size(764, 490);
            this.layoutControlItemHistory.Text = "History";
            this.layoutControlItemHistory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHistory.TextVisible = false;
            // 
            // barCheckItemView1Year
            // 
            this.barCheckItemView1Year.Caption = "1 Year";
            this.barCheckItemView1Year.Id = 25;
            this.barCheckItemView1Year.Name = "barCheckItemView1Year";
            this.barCheckItemView1Year.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemView_ItemClick);
            // 
            // barCheckItemViewYear
            // 
            this.barCheckItemViewYear.Caption = "1 Year";
            this.barCheckItemViewYear.Id = 26;
            this.barCheckItemViewYear.Name = "barCheckItemViewYear";
            this.barCheckItemViewYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemView_ItemClick);
            // 
            // frmHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmHistory";
            this.Text = "Job History";
            this.Load += new System.EventHandler(this.frmHistory_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerBaseForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCellNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJobHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJobHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlJobHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewJobHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gc1JobID;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Status;
        private DevExpress.XtraGrid.Columns.GridColumn gc1UserName;
        private DevExpress.XtraGrid.Columns.GridColumn gc1DateReceived;
        private DevExpress.XtraGrid.Columns.GridColumn gc1DateCompleted;
        private DevExpress.XtraGrid.Columns.GridColumn gc1DateLastChecked;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Message;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCellNumbers;
        private DevExpress.XtraGrid.Columns.GridColumn gc2CellNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gc1CellNo;
        private DevExpress.XtraGrid.Columns.GridColumn gc1AccNo;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Name;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.BarCheckItem barCheckItemViewToday;
        private DevExpress.XtraBars.BarCheckItem barCheckItemView7Days;
        private DevExpress.XtraBars.BarCheckItem barCheckItemView30Days;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHistory;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarButtonItem barCheckItemView1Year;
        private DevExpress.XtraBars.BarCheckItem barCheckItemViewYear;
    }
}
