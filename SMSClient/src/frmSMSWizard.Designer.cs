namespace SMSClient
{
    partial class frmSMSWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlRecipients = new DevExpress.XtraGrid.GridControl();
            this.gridViewRecipients = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnAccNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.lblRecipientCount = new DevExpress.XtraEditors.LabelControl();
            this.btnLoadCustomers = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.medtMessage = new DevExpress.XtraEditors.MemoEdit();
            this.medtFooter = new DevExpress.XtraEditors.MemoEdit();
            this.lblAvailableChars = new DevExpress.XtraEditors.LabelControl();
            this.chkPrintConfirmation = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.dateEditExpire = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupRecipients = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRecipients = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSelectAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSelectNone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRecipientCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLoadCustomers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImportCSV = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImportExcel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFooter = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemMessageLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPrintConfirmation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExpireDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.openFileDialogImport = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medtMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medtFooter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintConfirmation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpire.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipientCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoadCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImportCSV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImportExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessageLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrintConfirmation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExpireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFooter
            // 
            this.panelFooter.Location = new System.Drawing.Point(0, 535);
            this.panelFooter.Size = new System.Drawing.Size(640, 37);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(557, 6);
            this.btnCancel.Text = "&Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(476, 6);
            this.btnOK.Text = "&Send";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(640, 72);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.layoutControl1);
            this.panelMain.Size = new System.Drawing.Size(640, 463);
            this.panelMain.TabIndex = 0;
            // 
            // lblMainInstructions
            // 
            this.lblMainInstructions.Size = new System.Drawing.Size(146, 20);
            this.lblMainInstructions.Text = "Send a bulk SMS";
            // 
            // lblSecondaryInstructions
            // 
            this.lblSecondaryInstructions.Size = new System.Drawing.Size(540, 33);
            this.lblSecondaryInstructions.Text = "Choose the recipients or import them, type a message or choose a template, and click Send.";
            // 
            // picHeaderImage
            // 
            this.picHeaderImage.Image = global::SMSClient.Properties.Resources.User_Group_Diverse;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlRecipients);
            this.layoutControl1.Controls.Add(this.btnSelectAll);
            this.layoutControl1.Controls.Add(this.btnSelectNone);
            this.layoutControl1.Controls.Add(this.lblRecipientCount);
            this.layoutControl1.Controls.Add(this.btnLoadCustomers);
            this.layoutControl1.Controls.Add(this.btnImportCSV);
            this.layoutControl1.Controls.Add(this.btnImportExcel);
            this.layoutControl1.Controls.Add(this.lookUpEditTemplate);
            this.layoutControl1.Controls.Add(this.medtMessage);
            this.layoutControl1.Controls.Add(this.medtFooter);
            this.layoutControl1.Controls.Add(this.lblAvailableChars);
            this.layoutControl1.Controls.Add(this.chkPrintConfirmation);
            this.layoutControl1.Controls.Add(this.dateEditStart);
            this.layoutControl1.Controls.Add(this.dateEditExpire);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(636, 459);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlRecipients
            // 
            this.gridControlRecipients.Location = new System.Drawing.Point(26, 50);
            this.gridControlRecipients.MainView = this.gridViewRecipients;
            this.gridControlRecipients.Name = "gridControlRecipients";
            this.gridControlRecipients.Size = new System.Drawing.Size(588, 172);
            this.gridControlRecipients.TabIndex = 1;
            this.gridControlRecipients.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecipients});
            this.gridControlRecipients.DoubleClick += new System.EventHandler(this.gridControlRecipients_DoubleClick);
            this.gridControlRecipients.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlRecipients_KeyDown);
            // 
            // gridViewRecipients
            // 
            this.gridViewRecipients.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSelect,
            this.gridColumnAccNo,
            this.gridColumnName,
            this.gridColumnCell});
            this.gridViewRecipients.GridControl = this.gridControlRecipients;
            this.gridViewRecipients.Name = "gridViewRecipients";
            this.gridViewRecipients.OptionsBehavior.Editable = false;
            this.gridViewRecipients.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnSelect
            // 
            this.gridColumnSelect.Caption = "Send";
            this.gridColumnSelect.ColumnEdit = this.repositoryItemCheckEditSelect;
            this.gridColumnSelect.FieldName = "Select";
            this.gridColumnSelect.Name = "gridColumnSelect";
            this.gridColumnSelect.OptionsColumn.FixedWidth = true;
            this.gridColumnSelect.Visible = true;
            this.gridColumnSelect.VisibleIndex = 0;
            this.gridColumnSelect.Width = 48;
            // 
            // repositoryItemCheckEditSelect
            // 
            this.repositoryItemCheckEditSelect.AutoHeight = false;
            this.repositoryItemCheckEditSelect.Name = "repositoryItemCheckEditSelect";
            // 
            // gridColumnAccNo
            // 
            this.gridColumnAccNo.Caption = "Acc No";
            this.gridColumnAccNo.FieldName = "AccNo";
            this.gridColumnAccNo.Name = "gridColumnAccNo";
            this.gridColumnAccNo.Visible = true;
            this.gridColumnAccNo.VisibleIndex = 1;
            this.gridColumnAccNo.Width = 90;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 2;
            this.gridColumnName.Width = 280;
            // 
            // gridColumnCell
            // 
            this.gridColumnCell.Caption = "Cellular No";
            this.gridColumnCell.FieldName = "Cell";
            this.gridColumnCell.Name = "gridColumnCell";
            this.gridColumnCell.Visible = true;
            this.gridColumnCell.VisibleIndex = 3;
            this.gridColumnCell.Width = 120;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(26, 226);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(76, 22);
            this.btnSelectAll.StyleController = this.layoutControl1;
            this.btnSelectAll.TabIndex = 2;
            this.btnSelectAll.Text = "All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.Location = new System.Drawing.Point(106, 226);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.Size = new System.Drawing.Size(76, 22);
            this.btnSelectNone.StyleController = this.layoutControl1;
            this.btnSelectNone.TabIndex = 3;
            this.btnSelectNone.Text = "None";
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // lblRecipientCount
            // 
            this.lblRecipientCount.Location = new System.Drawing.Point(188, 230);
            this.lblRecipientCount.Name = "lblRecipientCount";
            this.lblRecipientCount.Size = new System.Drawing.Size(120, 13);
            this.lblRecipientCount.StyleController = this.layoutControl1;
            this.lblRecipientCount.TabIndex = 4;
            this.lblRecipientCount.Text = "0 of 0 chosen (customers)";
            // 
            // btnLoadCustomers
            // 
            this.btnLoadCustomers.Location = new System.Drawing.Point(358, 226);
            this.btnLoadCustomers.Name = "btnLoadCustomers";
            this.btnLoadCustomers.Size = new System.Drawing.Size(76, 22);
            this.btnLoadCustomers.StyleController = this.layoutControl1;
            this.btnLoadCustomers.TabIndex = 5;
            this.btnLoadCustomers.Text = "Customers";
            this.btnLoadCustomers.Click += new System.EventHandler(this.btnLoadCustomers_Click);
            // 
            // btnImportCSV
            // 
            this.btnImportCSV.Location = new System.Drawing.Point(438, 226);
            this.btnImportCSV.Name = "btnImportCSV";
            this.btnImportCSV.Size = new System.Drawing.Size(86, 22);
            this.btnImportCSV.StyleController = this.layoutControl1;
            this.btnImportCSV.TabIndex = 6;
            this.btnImportCSV.Text = "Import CSV...";
            this.btnImportCSV.Click += new System.EventHandler(this.btnImportCSV_Click);
            // 
            // btnImportExcel
            // 
            this.btnImportExcel.Location = new System.Drawing.Point(528, 226);
            this.btnImportExcel.Name = "btnImportExcel";
            this.btnImportExcel.Size = new System.Drawing.Size(86, 22);
            this.btnImportExcel.StyleController = this.layoutControl1;
            this.btnImportExcel.TabIndex = 7;
            this.btnImportExcel.Text = "Import Excel...";
            this.btnImportExcel.Click += new System.EventHandler(this.btnImportExcel_Click);
            // 
            // lookUpEditTemplate
            // 
            this.lookUpEditTemplate.Location = new System.Drawing.Point(131, 262);
            this.lookUpEditTemplate.Name = "lookUpEditTemplate";
            this.lookUpEditTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditTemplate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TemplateText", "Template")});
            this.lookUpEditTemplate.Properties.DisplayMember = "TemplateText";
            this.lookUpEditTemplate.Properties.NullText = "";
            this.lookUpEditTemplate.Properties.ValueMember = "TemplateID";
            this.lookUpEditTemplate.Size = new System.Drawing.Size(493, 20);
            this.lookUpEditTemplate.StyleController = this.layoutControl1;
            this.lookUpEditTemplate.TabIndex = 8;
            this.lookUpEditTemplate.EditValueChanged += new System.EventHandler(this.lookUpEditTemplate_EditValueChanged);
            // 
            // medtMessage
            // 
            this.medtMessage.Location = new System.Drawing.Point(131, 286);
            this.medtMessage.Name = "medtMessage";
            this.medtMessage.Size = new System.Drawing.Size(493, 76);
            this.medtMessage.StyleController = this.layoutControl1;
            this.medtMessage.TabIndex = 9;
            this.medtMessage.EditValueChanged += new System.EventHandler(this.medtMessage_EditValueChanged);
            // 
            // medtFooter
            // 
            this.medtFooter.Location = new System.Drawing.Point(131, 366);
            this.medtFooter.Name = "medtFooter";
            this.medtFooter.Properties.MaxLength = 160;
            this.medtFooter.Size = new System.Drawing.Size(493, 33);
            this.medtFooter.StyleController = this.layoutControl1;
            this.medtFooter.TabIndex = 10;
            this.medtFooter.EditValueChanged += new System.EventHandler(this.medtMessage_EditValueChanged);
            // 
            // lblAvailableChars
            // 
            this.lblAvailableChars.Location = new System.Drawing.Point(136, 407);
            this.lblAvailableChars.Name = "lblAvailableChars";
            this.lblAvailableChars.Size = new System.Drawing.Size(117, 13);
            this.lblAvailableChars.StyleController = this.layoutControl1;
            this.lblAvailableChars.TabIndex = 11;
            this.lblAvailableChars.Text = "440 characters available";
            // 
            // chkPrintConfirmation
            // 
            this.chkPrintConfirmation.Location = new System.Drawing.Point(436, 405);
            this.chkPrintConfirmation.Name = "chkPrintConfirmation";
            this.chkPrintConfirmation.Properties.Caption = "Print Confirmation";
            this.chkPrintConfirmation.Size = new System.Drawing.Size(190, 19);
            this.chkPrintConfirmation.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Print Confirmation";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Select this option to preview a confirmation of each recipient\'s message once it is sent or queued.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkPrintConfirmation.SuperTip = superToolTip1;
            this.chkPrintConfirmation.TabIndex = 12;
            // 
            // dateEditStart
            // 
            this.dateEditStart.EditValue = null;
            this.dateEditStart.Location = new System.Drawing.Point(131, 429);
            this.dateEditStart.Name = "dateEditStart";
            this.dateEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart.Properties.DisplayFormat.FormatString = "g";
            this.dateEditStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStart.Properties.EditFormat.FormatString = "g";
            this.dateEditStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStart.Properties.Mask.EditMask = "g";
            this.dateEditStart.Size = new System.Drawing.Size(167, 20);
            this.dateEditStart.StyleController = this.layoutControl1;
            this.dateEditStart.TabIndex = 13;
            this.dateEditStart.DateTimeChanged += new System.EventHandler(this.dateEditAfterOrExpire_DateTimeChanged);
            // 
            // dateEditExpire
            // 
            this.dateEditExpire.EditValue = null;
            this.dateEditExpire.Location = new System.Drawing.Point(421, 429);
            this.dateEditExpire.Name = "dateEditExpire";
            this.dateEditExpire.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditExpire.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditExpire.Properties.DisplayFormat.FormatString = "g";
            this.dateEditExpire.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditExpire.Properties.EditFormat.FormatString = "g";
            this.dateEditExpire.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditExpire.Properties.Mask.EditMask = "g";
            this.dateEditExpire.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateEditExpire.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditExpire.Size = new System.Drawing.Size(177, 20);
            this.dateEditExpire.StyleController = this.layoutControl1;
            this.dateEditExpire.TabIndex = 14;
            this.dateEditExpire.DateTimeChanged += new System.EventHandler(this.dateEditAfterOrExpire_DateTimeChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupRecipients,
            this.layoutControlItemTemplate,
            this.layoutControlItemMessage,
            this.layoutControlItemFooter,
            this.emptySpaceItem1,
            this.layoutControlItemMessageLength,
            this.layoutControlItemPrintConfirmation,
            this.layoutControlItemStartDate,
            this.layoutControlItemExpireDate,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(636, 459);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupRecipients
            // 
            this.layoutControlGroupRecipients.CaptionImageOptions.Image = global::SMSClient.Properties.Resources.User_Group_Diverse;
            this.layoutControlGroupRecipients.CustomizationFormText = "Recipients";
            this.layoutControlGroupRecipients.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRecipients,
            this.layoutControlItemSelectAll,
            this.layoutControlItemSelectNone,
            this.layoutControlItemRecipientCount,
            this.layoutControlItemLoadCustomers,
            this.layoutControlItemImportCSV,
            this.layoutControlItemImportExcel});
            this.layoutControlGroupRecipients.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRecipients.Name = "layoutControlGroupRecipients";
            this.layoutControlGroupRecipients.Size = new System.Drawing.Size(616, 250);
            this.layoutControlGroupRecipients.Text = "Recipients";
            // 
            // layoutControlItemRecipients
            // 
            this.layoutControlItemRecipients.Control = this.gridControlRecipients;
            this.layoutControlItemRecipients.CustomizationFormText = "Recipients";
            this.layoutControlItemRecipients.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRecipients.Name = "layoutControlItemRecipients";
            this.layoutControlItemRecipients.Size = new System.Drawing.Size(592, 176);
            this.layoutControlItemRecipients.Text = "Recipients";
            this.layoutControlItemRecipients.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRecipients.TextVisible = false;
            // 
            // layoutControlItemSelectAll
            // 
            this.layoutControlItemSelectAll.Control = this.btnSelectAll;
            this.layoutControlItemSelectAll.CustomizationFormText = "Select All";
            this.layoutControlItemSelectAll.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItemSelectAll.MaxSize = new System.Drawing.Size(80, 26);
            this.layoutControlItemSelectAll.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItemSelectAll.Name = "layoutControlItemSelectAll";
            this.layoutControlItemSelectAll.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItemSelectAll.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSelectAll.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSelectAll.TextVisible = false;
            // 
            // layoutControlItemSelectNone
            // 
            this.layoutControlItemSelectNone.Control = this.btnSelectNone;
            this.layoutControlItemSelectNone.CustomizationFormText = "Select None";
            this.layoutControlItemSelectNone.Location = new System.Drawing.Point(80, 176);
            this.layoutControlItemSelectNone.MaxSize = new System.Drawing.Size(80, 26);
            this.layoutControlItemSelectNone.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItemSelectNone.Name = "layoutControlItemSelectNone";
            this.layoutControlItemSelectNone.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItemSelectNone.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSelectNone.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSelectNone.TextVisible = false;
            // 
            // layoutControlItemRecipientCount
            // 
            this.layoutControlItemRecipientCount.Control = this.lblRecipientCount;
            this.layoutControlItemRecipientCount.CustomizationFormText = "Recipient Count";
            this.layoutControlItemRecipientCount.Location = new System.Drawing.Point(160, 176);
            this.layoutControlItemRecipientCount.Name = "layoutControlItemRecipientCount";
            this.layoutControlItemRecipientCount.Size = new System.Drawing.Size(172, 26);
            this.layoutControlItemRecipientCount.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRecipientCount.TextVisible = false;
            // 
            // layoutControlItemLoadCustomers
            // 
            this.layoutControlItemLoadCustomers.Control = this.btnLoadCustomers;
            this.layoutControlItemLoadCustomers.CustomizationFormText = "Customers";
            this.layoutControlItemLoadCustomers.Location = new System.Drawing.Point(332, 176);
            this.layoutControlItemLoadCustomers.MaxSize = new System.Drawing.Size(80, 26);
            this.layoutControlItemLoadCustomers.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItemLoadCustomers.Name = "layoutControlItemLoadCustomers";
            this.layoutControlItemLoadCustomers.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItemLoadCustomers.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemLoadCustomers.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLoadCustomers.TextVisible = false;
            // 
            // layoutControlItemImportCSV
            // 
            this.layoutControlItemImportCSV.Control = this.btnImportCSV;
            this.layoutControlItemImportCSV.CustomizationFormText = "Import CSV";
            this.layoutControlItemImportCSV.Location = new System.Drawing.Point(412, 176);
            this.layoutControlItemImportCSV.MaxSize = new System.Drawing.Size(90, 26);
            this.layoutControlItemImportCSV.MinSize = new System.Drawing.Size(90, 26);
            this.layoutControlItemImportCSV.Name = "layoutControlItemImportCSV";
            this.layoutControlItemImportCSV.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItemImportCSV.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemImportCSV.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemImportCSV.TextVisible = false;
            // 
            // layoutControlItemImportExcel
            // 
            this.layoutControlItemImportExcel.Control = this.btnImportExcel;
            this.layoutControlItemImportExcel.CustomizationFormText = "Import Excel";
            this.layoutControlItemImportExcel.Location = new System.Drawing.Point(502, 176);
            this.layoutControlItemImportExcel.MaxSize = new System.Drawing.Size(90, 26);
            this.layoutControlItemImportExcel.MinSize = new System.Drawing.Size(90, 26);
            this.layoutControlItemImportExcel.Name = "layoutControlItemImportExcel";
            this.layoutControlItemImportExcel.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItemImportExcel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemImportExcel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemImportExcel.TextVisible = false;
            // 
            // layoutControlItemTemplate
            // 
            this.layoutControlItemTemplate.Control = this.lookUpEditTemplate;
            this.layoutControlItemTemplate.CustomizationFormText = "Template";
            this.layoutControlItemTemplate.ImageOptions.Image = global::SMSClient.Properties.Resources.Edit_Pen;
            this.layoutControlItemTemplate.Location = new System.Drawing.Point(0, 250);
            this.layoutControlItemTemplate.Name = "layoutControlItemTemplate";
            this.layoutControlItemTemplate.Size = new System.Drawing.Size(616, 24);
            this.layoutControlItemTemplate.Text = "Template";
            this.layoutControlItemTemplate.TextSize = new System.Drawing.Size(116, 16);
            // 
            // layoutControlItemMessage
            // 
            this.layoutControlItemMessage.Control = this.medtMessage;
            this.layoutControlItemMessage.CustomizationFormText = "Message";
            this.layoutControlItemMessage.ImageOptions.Image = global::SMSClient.Properties.Resources.Symbol_Edit;
            this.layoutControlItemMessage.Location = new System.Drawing.Point(0, 274);
            this.layoutControlItemMessage.Name = "layoutControlItemMessage";
            this.layoutControlItemMessage.Size = new System.Drawing.Size(616, 80);
            this.layoutControlItemMessage.Text = "Message";
            this.layoutControlItemMessage.TextSize = new System.Drawing.Size(116, 16);
            // 
            // layoutControlItemFooter
            // 
            this.layoutControlItemFooter.Control = this.medtFooter;
            this.layoutControlItemFooter.CustomizationFormText = "Footer";
            this.layoutControlItemFooter.ImageOptions.Image = global::SMSClient.Properties.Resources.Symbol_Edit;
            this.layoutControlItemFooter.Location = new System.Drawing.Point(0, 354);
            this.layoutControlItemFooter.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItemFooter.MinSize = new System.Drawing.Size(69, 37);
            this.layoutControlItemFooter.Name = "layoutControlItemFooter";
            this.layoutControlItemFooter.Size = new System.Drawing.Size(616, 37);
            this.layoutControlItemFooter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemFooter.Text = "Footer";
            this.layoutControlItemFooter.TextSize = new System.Drawing.Size(116, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 391);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(122, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(122, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(122, 24);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = " ";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemMessageLength
            // 
            this.layoutControlItemMessageLength.Control = this.lblAvailableChars;
            this.layoutControlItemMessageLength.CustomizationFormText = "Message Length";
            this.layoutControlItemMessageLength.Location = new System.Drawing.Point(122, 391);
            this.layoutControlItemMessageLength.Name = "layoutControlItemMessageLength";
            this.layoutControlItemMessageLength.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItemMessageLength.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMessageLength.TextVisible = false;
            // 
            // layoutControlItemPrintConfirmation
            // 
            this.layoutControlItemPrintConfirmation.Control = this.chkPrintConfirmation;
            this.layoutControlItemPrintConfirmation.CustomizationFormText = "Print Confirmation";
            this.layoutControlItemPrintConfirmation.Location = new System.Drawing.Point(422, 391);
            this.layoutControlItemPrintConfirmation.Name = "layoutControlItemPrintConfirmation";
            this.layoutControlItemPrintConfirmation.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItemPrintConfirmation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPrintConfirmation.TextVisible = false;
            // 
            // layoutControlItemStartDate
            // 
            this.layoutControlItemStartDate.Control = this.dateEditStart;
            this.layoutControlItemStartDate.CustomizationFormText = "Message Send After";
            this.layoutControlItemStartDate.ImageOptions.Image = global::SMSClient.Properties.Resources.Clock_Alarm;
            this.layoutControlItemStartDate.Location = new System.Drawing.Point(0, 415);
            this.layoutControlItemStartDate.MaxSize = new System.Drawing.Size(290, 24);
            this.layoutControlItemStartDate.MinSize = new System.Drawing.Size(290, 24);
            this.layoutControlItemStartDate.Name = "layoutControlItemStartDate";
            this.layoutControlItemStartDate.Size = new System.Drawing.Size(290, 24);
            this.layoutControlItemStartDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemStartDate.Text = "Do Not Send Before";
            this.layoutControlItemStartDate.TextSize = new System.Drawing.Size(116, 16);
            // 
            // layoutControlItemExpireDate
            // 
            this.layoutControlItemExpireDate.Control = this.dateEditExpire;
            this.layoutControlItemExpireDate.CustomizationFormText = "Message Expires At";
            this.layoutControlItemExpireDate.ImageOptions.Image = global::SMSClient.Properties.Resources.Clock_Alarm;
            this.layoutControlItemExpireDate.Location = new System.Drawing.Point(290, 415);
            this.layoutControlItemExpireDate.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItemExpireDate.MinSize = new System.Drawing.Size(300, 24);
            this.layoutControlItemExpireDate.Name = "layoutControlItemExpireDate";
            this.layoutControlItemExpireDate.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItemExpireDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemExpireDate.Text = "Do Not Send After";
            this.layoutControlItemExpireDate.TextSize = new System.Drawing.Size(116, 16);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(590, 415);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(26, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // openFileDialogImport
            // 
            this.openFileDialogImport.Filter = "CSV Files|*.csv|Excel Files|*.xlsx;*.xls|All Files|*.*";
            // 
            // frmSMSWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 572);
            this.MinimizeBox = true;
            this.Name = "frmSMSWizard";
            this.ShowInTaskbar = true;
            this.Text = "Send Bulk SMS";
            this.Load += new System.EventHandler(this.frmSMSWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            this.panelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medtMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medtFooter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintConfirmation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpire.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipientCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoadCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImportCSV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImportExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessageLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrintConfirmation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlRecipients;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecipients;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAccNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCell;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnSelectNone;
        private DevExpress.XtraEditors.LabelControl lblRecipientCount;
        private DevExpress.XtraEditors.SimpleButton btnLoadCustomers;
        private DevExpress.XtraEditors.SimpleButton btnImportCSV;
        private DevExpress.XtraEditors.SimpleButton btnImportExcel;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTemplate;
        private DevExpress.XtraEditors.MemoEdit medtMessage;
        private DevExpress.XtraEditors.MemoEdit medtFooter;
        private DevExpress.XtraEditors.LabelControl lblAvailableChars;
        private DevExpress.XtraEditors.CheckEdit chkPrintConfirmation;
        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraEditors.DateEdit dateEditExpire;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRecipients;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRecipients;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelectAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelectNone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRecipientCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLoadCustomers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImportCSV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImportExcel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFooter;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessageLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrintConfirmation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExpireDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.OpenFileDialog openFileDialogImport;
    }
}
