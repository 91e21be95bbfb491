namespace SMSClient
{
    partial class frmSMSClient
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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.barSubItemTools = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemImportPastel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConnectionSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBackup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSendErrorLog = new DevExpress.XtraBars.BarButtonItem();
            this.barStatusBar = new DevExpress.XtraBars.Bar();
            this.barStaticItemConnection = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCredits = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemLastSMS = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.treeListNavigation = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnMenuText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageListNavigation = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListNavigation)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMainMenu,
            this.barStatusBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemTools,
            this.barButtonItemImportPastel,
            this.barButtonItemConnectionSettings,
            this.barButtonItemBackup,
            this.barButtonItemRestore,
            this.barButtonItemSendErrorLog,
            this.barStaticItemConnection,
            this.barStaticItemCredits,
            this.barStaticItemLastSMS});
            this.barManager1.MainMenu = this.barMainMenu;
            this.barManager1.MaxItemId = 9;
            this.barManager1.StatusBar = this.barStatusBar;
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = "Main menu";
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTools)});
            this.barMainMenu.OptionsBar.MultiLine = true;
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            this.barMainMenu.Text = "Main menu";
            // 
            // barSubItemTools
            // 
            this.barSubItemTools.Caption = "&Tools";
            this.barSubItemTools.Id = 0;
            this.barSubItemTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportPastel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConnectionSettings, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBackup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSendErrorLog, true)});
            this.barSubItemTools.Name = "barSubItemTools";
            // 
            // barButtonItemImportPastel
            // 
            this.barButtonItemImportPastel.Caption = "Import Pastel Customers...";
            this.barButtonItemImportPastel.Id = 1;
            this.barButtonItemImportPastel.ImageOptions.Image = global::SMSClient.Properties.Resources.Import;
            this.barButtonItemImportPastel.Name = "barButtonItemImportPastel";
            this.barButtonItemImportPastel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportPastel_ItemClick);
            // 
            // barButtonItemConnectionSettings
            // 
            this.barButtonItemConnectionSettings.Caption = "Connection Settings...";
            this.barButtonItemConnectionSettings.Id = 2;
            this.barButtonItemConnectionSettings.ImageOptions.Image = global::SMSClient.Properties.Resources.Settings_Global_1;
            this.barButtonItemConnectionSettings.Name = "barButtonItemConnectionSettings";
            this.barButtonItemConnectionSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConnectionSettings_ItemClick);
            // 
            // barButtonItemBackup
            // 
            this.barButtonItemBackup.Caption = "Backup Database...";
            this.barButtonItemBackup.Id = 3;
            this.barButtonItemBackup.ImageOptions.Image = global::SMSClient.Properties.Resources.Database_16x16;
            this.barButtonItemBackup.Name = "barButtonItemBackup";
            this.barButtonItemBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBackup_ItemClick);
            // 
            // barButtonItemRestore
            // 
            this.barButtonItemRestore.Caption = "Restore Database...";
            this.barButtonItemRestore.Id = 4;
            this.barButtonItemRestore.ImageOptions.Image = global::SMSClient.Properties.Resources.Refresh;
            this.barButtonItemRestore.Name = "barButtonItemRestore";
            this.barButtonItemRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRestore_ItemClick);
            // 
            // barButtonItemSendErrorLog
            // 
            this.barButtonItemSendErrorLog.Caption = "Send Error Log";
            this.barButtonItemSendErrorLog.Id = 5;
            this.barButtonItemSendErrorLog.ImageOptions.Image = global::SMSClient.Properties.Resources.updater_001;
            this.barButtonItemSendErrorLog.Name = "barButtonItemSendErrorLog";
            this.barButtonItemSendErrorLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSendErrorLog_ItemClick);
            // 
            // barStatusBar
            // 
            this.barStatusBar.BarName = "Status bar";
            this.barStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatusBar.DockCol = 0;
            this.barStatusBar.DockRow = 0;
            this.barStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemConnection),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCredits, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemLastSMS, true)});
            this.barStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.barStatusBar.OptionsBar.DrawDragBorder = false;
            this.barStatusBar.OptionsBar.UseWholeRow = true;
            this.barStatusBar.Text = "Status bar";
            // 
            // barStaticItemConnection
            // 
            this.barStaticItemConnection.Caption = "Testing connection...";
            this.barStaticItemConnection.Id = 6;
            this.barStaticItemConnection.Name = "barStaticItemConnection";
            this.barStaticItemConnection.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCredits
            // 
            this.barStaticItemCredits.Caption = "Credits: -";
            this.barStaticItemCredits.Id = 7;
            this.barStaticItemCredits.Name = "barStaticItemCredits";
            this.barStaticItemCredits.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemLastSMS
            // 
            this.barStaticItemLastSMS.Caption = "Last SMS: none";
            this.barStaticItemLastSMS.Id = 8;
            this.barStaticItemLastSMS.Name = "barStaticItemLastSMS";
            this.barStaticItemLastSMS.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(984, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 638);
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 614);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 614);
            // 
            // treeListNavigation
            // 
            this.treeListNavigation.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnMenuText});
            this.treeListNavigation.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeListNavigation.ImageIndexFieldName = "IconNDX";
            this.treeListNavigation.KeyFieldName = "MenuID";
            this.treeListNavigation.Location = new System.Drawing.Point(0, 24);
            this.treeListNavigation.Name = "treeListNavigation";
            this.treeListNavigation.OptionsBehavior.Editable = false;
            this.treeListNavigation.ParentFieldName = "MenuParentID";
            this.treeListNavigation.SelectImageList = this.imageListNavigation;
            this.treeListNavigation.Size = new System.Drawing.Size(200, 614);
            this.treeListNavigation.TabIndex = 0;
            this.treeListNavigation.Click += new System.EventHandler(this.treeListNavigation_Click);
            // 
            // treeListColumnMenuText
            // 
            this.treeListColumnMenuText.Caption = "Menu";
            this.treeListColumnMenuText.FieldName = "MenuText";
            this.treeListColumnMenuText.Name = "treeListColumnMenuText";
            this.treeListColumnMenuText.Visible = true;
            this.treeListColumnMenuText.VisibleIndex = 0;
            // 
            // imageListNavigation
            // 
            this.imageListNavigation.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListNavigation.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListNavigation.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmSMSClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.treeListNavigation);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "frmSMSClient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS Client";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSMSClient_FormClosed);
            this.Load += new System.EventHandler(this.frmSMSClient_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListNavigation)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barMainMenu;
        private DevExpress.XtraBars.BarSubItem barSubItemTools;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportPastel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConnectionSettings;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBackup;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRestore;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSendErrorLog;
        private DevExpress.XtraBars.Bar barStatusBar;
        private DevExpress.XtraBars.BarStaticItem barStaticItemConnection;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCredits;
        private DevExpress.XtraBars.BarStaticItem barStaticItemLastSMS;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTreeList.TreeList treeListNavigation;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMenuText;
        private System.Windows.Forms.ImageList imageListNavigation;
    }
}
