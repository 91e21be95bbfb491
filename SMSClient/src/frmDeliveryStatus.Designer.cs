namespace SMSClient
{
    partial class frmDeliveryStatus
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
            this.gridControlDeliveryStatus = new DevExpress.XtraGrid.GridControl();
            this.gridViewDeliveryStatus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumberTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSubmitted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStatusDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerBaseForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDeliveryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeliveryStatus)).BeginInit();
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
            // gridControlDeliveryStatus
            // 
            this.gridControlDeliveryStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDeliveryStatus.Location = new System.Drawing.Point(0, 26);
            this.gridControlDeliveryStatus.MainView = this.gridViewDeliveryStatus;
            this.gridControlDeliveryStatus.Name = "gridControlDeliveryStatus";
            this.gridControlDeliveryStatus.Size = new System.Drawing.Size(684, 415);
            this.gridControlDeliveryStatus.TabIndex = 5;
            this.gridControlDeliveryStatus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDeliveryStatus});
            // 
            // gridViewDeliveryStatus
            // 
            this.gridViewDeliveryStatus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcID,
            this.gcNumberTo,
            this.gcSubmitted,
            this.gcSend,
            this.gcStatus,
            this.gcStatusDateTime});
            this.gridViewDeliveryStatus.GridControl = this.gridControlDeliveryStatus;
            this.gridViewDeliveryStatus.Name = "gridViewDeliveryStatus";
            this.gridViewDeliveryStatus.OptionsBehavior.Editable = false;
            this.gridViewDeliveryStatus.OptionsView.ShowGroupPanel = false;
            this.gridViewDeliveryStatus.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewDeliveryStatus_CustomDrawEmptyForeground);
            // 
            // gcID
            // 
            this.gcID.Caption = "ID";
            this.gcID.FieldName = "ID";
            this.gcID.Name = "gcID";
            this.gcID.Visible = true;
            this.gcID.VisibleIndex = 0;
            this.gcID.Width = 50;
            // 
            // gcNumberTo
            // 
            this.gcNumberTo.Caption = "Cell No";
            this.gcNumberTo.FieldName = "NumberTo";
            this.gcNumberTo.Name = "gcNumberTo";
            this.gcNumberTo.Visible = true;
            this.gcNumberTo.VisibleIndex = 1;
            this.gcNumberTo.Width = 110;
            // 
            // gcSubmitted
            // 
            this.gcSubmitted.Caption = "Submitted";
            this.gcSubmitted.DisplayFormat.FormatString = "g";
            this.gcSubmitted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcSubmitted.FieldName = "SubmittedDateTime";
            this.gcSubmitted.Name = "gcSubmitted";
            this.gcSubmitted.Visible = true;
            this.gcSubmitted.VisibleIndex = 2;
            this.gcSubmitted.Width = 130;
            // 
            // gcSend
            // 
            this.gcSend.Caption = "Send";
            this.gcSend.DisplayFormat.FormatString = "g";
            this.gcSend.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcSend.FieldName = "SendDateTime";
            this.gcSend.Name = "gcSend";
            this.gcSend.Visible = true;
            this.gcSend.VisibleIndex = 3;
            this.gcSend.Width = 130;
            // 
            // gcStatus
            // 
            this.gcStatus.Caption = "Status";
            this.gcStatus.FieldName = "Status";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.Visible = true;
            this.gcStatus.VisibleIndex = 4;
            this.gcStatus.Width = 100;
            // 
            // gcStatusDateTime
            // 
            this.gcStatusDateTime.Caption = "Status Time";
            this.gcStatusDateTime.DisplayFormat.FormatString = "g";
            this.gcStatusDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcStatusDateTime.FieldName = "StatusDateTime";
            this.gcStatusDateTime.Name = "gcStatusDateTime";
            this.gcStatusDateTime.Visible = true;
            this.gcStatusDateTime.VisibleIndex = 5;
            this.gcStatusDateTime.Width = 130;
            // 
            // frmDeliveryStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 464);
            this.Controls.Add(this.gridControlDeliveryStatus);
            this.Name = "frmDeliveryStatus";
            this.Text = "Delivery Status";
            this.Load += new System.EventHandler(this.frmDeliveryStatus_Load);
            this.Controls.SetChildIndex(this.gridControlDeliveryStatus, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerBaseForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDeliveryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeliveryStatus)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlDeliveryStatus;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDeliveryStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumberTo;
        private DevExpress.XtraGrid.Columns.GridColumn gcSubmitted;
        private DevExpress.XtraGrid.Columns.GridColumn gcSend;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatusDateTime;
    }
}
