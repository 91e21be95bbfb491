namespace SMSClient
{
    partial class frmOutbox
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
            this.gridControlOutbox = new DevExpress.XtraGrid.GridControl();
            this.gridViewOutbox = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWindowStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWindowEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerBaseForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOutbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOutbox)).BeginInit();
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
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Delete";
            this.barButtonItem2.Enabled = false;
            this.barButtonItem2.ImageOptions.Image = global::SMSClient.Properties.Resources.Delete;
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Send Now";
            this.barButtonItem3.ImageOptions.Image = global::SMSClient.Properties.Resources.Redo;
            this.barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItemPrintView
            // 
            this.barButtonItemPrintView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintView_ItemClick);
            // 
            // gridControlOutbox
            // 
            this.gridControlOutbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOutbox.Location = new System.Drawing.Point(0, 26);
            this.gridControlOutbox.MainView = this.gridViewOutbox;
            this.gridControlOutbox.Name = "gridControlOutbox";
            this.gridControlOutbox.Size = new System.Drawing.Size(684, 415);
            this.gridControlOutbox.TabIndex = 5;
            this.gridControlOutbox.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOutbox});
            // 
            // gridViewOutbox
            // 
            this.gridViewOutbox.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcID,
            this.gcWindowStart,
            this.gcWindowEnd,
            this.gcMessage,
            this.gcStatus});
            this.gridViewOutbox.GridControl = this.gridControlOutbox;
            this.gridViewOutbox.Name = "gridViewOutbox";
            this.gridViewOutbox.OptionsBehavior.Editable = false;
            this.gridViewOutbox.OptionsView.ShowGroupPanel = false;
            this.gridViewOutbox.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewOutbox_FocusedRowChanged);
            this.gridViewOutbox.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewOutbox_CustomDrawEmptyForeground);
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
            // gcWindowStart
            // 
            this.gcWindowStart.Caption = "Do Not Send Before";
            this.gcWindowStart.DisplayFormat.FormatString = "g";
            this.gcWindowStart.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcWindowStart.FieldName = "ActionWindowStart";
            this.gcWindowStart.Name = "gcWindowStart";
            this.gcWindowStart.Visible = true;
            this.gcWindowStart.VisibleIndex = 1;
            this.gcWindowStart.Width = 130;
            // 
            // gcWindowEnd
            // 
            this.gcWindowEnd.Caption = "Do Not Send After";
            this.gcWindowEnd.DisplayFormat.FormatString = "g";
            this.gcWindowEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcWindowEnd.FieldName = "ActionWindowEnd";
            this.gcWindowEnd.Name = "gcWindowEnd";
            this.gcWindowEnd.Visible = true;
            this.gcWindowEnd.VisibleIndex = 2;
            this.gcWindowEnd.Width = 130;
            // 
            // gcMessage
            // 
            this.gcMessage.Caption = "Message";
            this.gcMessage.FieldName = "Message";
            this.gcMessage.Name = "gcMessage";
            this.gcMessage.Visible = true;
            this.gcMessage.VisibleIndex = 3;
            this.gcMessage.Width = 300;
            // 
            // gcStatus
            // 
            this.gcStatus.Caption = "Status";
            this.gcStatus.FieldName = "Status";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.Visible = true;
            this.gcStatus.VisibleIndex = 4;
            this.gcStatus.Width = 80;
            // 
            // frmOutbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 464);
            this.Controls.Add(this.gridControlOutbox);
            this.Name = "frmOutbox";
            this.Text = "Outbox";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOutbox_FormClosed);
            this.Load += new System.EventHandler(this.frmOutbox_Load);
            this.Controls.SetChildIndex(this.gridControlOutbox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerBaseForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOutbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOutbox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlOutbox;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOutbox;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;
        private DevExpress.XtraGrid.Columns.GridColumn gcWindowStart;
        private DevExpress.XtraGrid.Columns.GridColumn gcWindowEnd;
        private DevExpress.XtraGrid.Columns.GridColumn gcMessage;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
    }
}
