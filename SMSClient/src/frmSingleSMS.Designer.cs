namespace SMSClient
{
    partial class frmSingleSMS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSingleSMS));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.tedtCellularNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.chkSendOnlyOne = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditExpire = new DevExpress.XtraEditors.DateEdit();
            this.chkPrintConfirmation = new DevExpress.XtraEditors.CheckEdit();
            this.treeListPreview = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.chkDebugSendSMS = new DevExpress.XtraEditors.CheckEdit();
            this.btnAddNumber = new DevExpress.XtraEditors.SimpleButton();
            this.lblAvailableChars = new DevExpress.XtraEditors.LabelControl();
            this.lstRecipients = new DevExpress.XtraEditors.ListBoxControl();
            this.btnRemoveNumber = new DevExpress.XtraEditors.SimpleButton();
            this.medtMessage = new DevExpress.XtraEditors.MemoEdit();
            this.medtFooter = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCellNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCellNoAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRecipients = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemPrintConfirmation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPreview = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPreview = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFooter = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemMessageLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExpireDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemSendDebug = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCellularNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendOnlyOne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpire.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintConfirmation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDebugSendSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medtMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medtFooter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCellNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCellNoAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrintConfirmation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessageLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExpireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendDebug)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFooter
            // 
            this.panelFooter.Location = new System.Drawing.Point(0, 486);
            this.panelFooter.Size = new System.Drawing.Size(558, 37);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(562, 6);
            this.btnCancel.Text = "&Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(481, 6);
            this.btnOK.Text = "&Send";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(558, 72);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.layoutControl1);
            this.panelMain.Size = new System.Drawing.Size(558, 414);
            this.panelMain.TabIndex = 0;
            // 
            // lblMainInstructions
            // 
            this.lblMainInstructions.Size = new System.Drawing.Size(108, 20);
            this.lblMainInstructions.Text = "Send an SMS";
            // 
            // lblSecondaryInstructions
            // 
            this.lblSecondaryInstructions.Size = new System.Drawing.Size(392, 33);
            this.lblSecondaryInstructions.Text = "Enter the recipient cellular number and the message and click Ok to send the SMS";
            // 
            // picHeaderImage
            // 
            this.picHeaderImage.Image = ((System.Drawing.Image)(resources.GetObject("picHeaderImage.Image")));
            // 
            // tedtCellularNo
            // 
            this.tedtCellularNo.Location = new System.Drawing.Point(131, 12);
            this.tedtCellularNo.Name = "tedtCellularNo";
            this.tedtCellularNo.Properties.Mask.EditMask = "(\\+\\d{2}\\s\\d{2}\\s\\d{3}-\\d{4})|(\\d{3}-\\d{3}-\\d{4,8})";
            this.tedtCellularNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tedtCellularNo.Properties.Mask.ShowPlaceHolders = false;
            this.tedtCellularNo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tedtCellularNo.Size = new System.Drawing.Size(106, 20);
            this.tedtCellularNo.StyleController = this.layoutControl1;
            this.tedtCellularNo.TabIndex = 1;
            this.tedtCellularNo.EditValueChanged += new System.EventHandler(this.tedtCellularNo_EditValueChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dateEditStart);
            this.layoutControl1.Controls.Add(this.chkSendOnlyOne);
            this.layoutControl1.Controls.Add(this.dateEditExpire);
            this.layoutControl1.Controls.Add(this.tedtCellularNo);
            this.layoutControl1.Controls.Add(this.chkPrintConfirmation);
            this.layoutControl1.Controls.Add(this.treeListPreview);
            this.layoutControl1.Controls.Add(this.chkDebugSendSMS);
            this.layoutControl1.Controls.Add(this.btnAddNumber);
            this.layoutControl1.Controls.Add(this.lblAvailableChars);
            this.layoutControl1.Controls.Add(this.lstRecipients);
            this.layoutControl1.Controls.Add(this.btnRemoveNumber);
            this.layoutControl1.Controls.Add(this.medtMessage);
            this.layoutControl1.Controls.Add(this.medtFooter);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(554, 410);
            this.layoutControl1.TabIndex = 14;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dateEditStart
            // 
            this.dateEditStart.EditValue = null;
            this.dateEditStart.Location = new System.Drawing.Point(131, 239);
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
            this.dateEditStart.Size = new System.Drawing.Size(134, 20);
            this.dateEditStart.StyleController = this.layoutControl1;
            this.dateEditStart.TabIndex = 16;
            this.dateEditStart.DateTimeChanged += new System.EventHandler(this.dateEditAfterOrExpire_DateTimeChanged);
            // 
            // chkSendOnlyOne
            // 
            this.chkSendOnlyOne.EditValue = true;
            this.chkSendOnlyOne.Location = new System.Drawing.Point(320, 35);
            this.chkSendOnlyOne.Name = "chkSendOnlyOne";
            this.chkSendOnlyOne.Properties.Caption = "Send only one message to a number";
            this.chkSendOnlyOne.Size = new System.Drawing.Size(222, 19);
            this.chkSendOnlyOne.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Send only one message to a number";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Select this option to prevent multiple messages to the same cell number.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkSendOnlyOne.SuperTip = superToolTip1;
            this.chkSendOnlyOne.TabIndex = 15;
            // 
            // dateEditExpire
            // 
            this.dateEditExpire.EditValue = null;
            this.dateEditExpire.Location = new System.Drawing.Point(388, 239);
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
            this.dateEditExpire.Size = new System.Drawing.Size(144, 20);
            this.dateEditExpire.StyleController = this.layoutControl1;
            this.dateEditExpire.TabIndex = 14;
            this.dateEditExpire.DateTimeChanged += new System.EventHandler(this.dateEditAfterOrExpire_DateTimeChanged);
            // 
            // chkPrintConfirmation
            // 
            this.chkPrintConfirmation.Location = new System.Drawing.Point(320, 12);
            this.chkPrintConfirmation.Name = "chkPrintConfirmation";
            this.chkPrintConfirmation.Properties.Caption = "Print Confirmation";
            this.chkPrintConfirmation.Size = new System.Drawing.Size(222, 19);
            this.chkPrintConfirmation.StyleController = this.layoutControl1;
            this.chkPrintConfirmation.TabIndex = 12;
            // 
            // treeListPreview
            // 
            this.treeListPreview.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.treeListPreview.KeyFieldName = "";
            this.treeListPreview.Location = new System.Drawing.Point(24, 299);
            this.treeListPreview.Name = "treeListPreview";
            this.treeListPreview.OptionsBehavior.Editable = false;
            this.treeListPreview.OptionsView.ShowRoot = false;
            this.treeListPreview.PreviewFieldName = "MessageText";
            this.treeListPreview.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.treeListPreview.Size = new System.Drawing.Size(506, 87);
            this.treeListPreview.TabIndex = 13;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Message No";
            this.treeListColumn1.FieldName = "MessageNumber";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.FixedWidth = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Message";
            this.treeListColumn2.ColumnEdit = this.repositoryItemMemoEdit1;
            this.treeListColumn2.FieldName = "MessageText";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // chkDebugSendSMS
            // 
            this.chkDebugSendSMS.Location = new System.Drawing.Point(320, 58);
            this.chkDebugSendSMS.Name = "chkDebugSendSMS";
            this.chkDebugSendSMS.Properties.Caption = "Send the SMS (Debug only)";
            this.chkDebugSendSMS.Size = new System.Drawing.Size(222, 19);
            this.chkDebugSendSMS.StyleController = this.layoutControl1;
            this.chkDebugSendSMS.TabIndex = 3;
            this.chkDebugSendSMS.Visible = false;
            // 
            // btnAddNumber
            // 
            this.btnAddNumber.Location = new System.Drawing.Point(241, 12);
            this.btnAddNumber.Name = "btnAddNumber";
            this.btnAddNumber.Size = new System.Drawing.Size(75, 22);
            this.btnAddNumber.StyleController = this.layoutControl1;
            this.btnAddNumber.TabIndex = 2;
            this.btnAddNumber.Text = "Add";
            this.btnAddNumber.Click += new System.EventHandler(this.btnAddNumber_Click);
            // 
            // lblAvailableChars
            // 
            this.lblAvailableChars.Location = new System.Drawing.Point(134, 215);
            this.lblAvailableChars.Name = "lblAvailableChars";
            this.lblAvailableChars.Size = new System.Drawing.Size(117, 13);
            this.lblAvailableChars.StyleController = this.layoutControl1;
            this.lblAvailableChars.TabIndex = 11;
            this.lblAvailableChars.Text = "160 characters available";
            // 
            // lstRecipients
            // 
            this.lstRecipients.Location = new System.Drawing.Point(131, 36);
            this.lstRecipients.Name = "lstRecipients";
            this.lstRecipients.Size = new System.Drawing.Size(106, 87);
            this.lstRecipients.StyleController = this.layoutControl1;
            this.lstRecipients.TabIndex = 5;
            this.lstRecipients.SelectedIndexChanged += new System.EventHandler(this.lstRecipients_SelectedIndexChanged);
            // 
            // btnRemoveNumber
            // 
            this.btnRemoveNumber.Enabled = false;
            this.btnRemoveNumber.Location = new System.Drawing.Point(241, 38);
            this.btnRemoveNumber.Name = "btnRemoveNumber";
            this.btnRemoveNumber.Size = new System.Drawing.Size(75, 22);
            this.btnRemoveNumber.StyleController = this.layoutControl1;
            this.btnRemoveNumber.TabIndex = 6;
            this.btnRemoveNumber.Text = "Remove";
            this.btnRemoveNumber.Click += new System.EventHandler(this.btnRemoveNumber_Click);
            // 
            // medtMessage
            // 
            this.medtMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.medtMessage.Location = new System.Drawing.Point(131, 127);
            this.medtMessage.Name = "medtMessage";
            this.medtMessage.Size = new System.Drawing.Size(411, 47);
            this.medtMessage.StyleController = this.layoutControl1;
            this.medtMessage.TabIndex = 8;
            this.medtMessage.EditValueChanged += new System.EventHandler(this.medtMessage_EditValueChanged);
            // 
            // medtFooter
            // 
            this.medtFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.medtFooter.Location = new System.Drawing.Point(131, 178);
            this.medtFooter.Name = "medtFooter";
            this.medtFooter.Properties.MaxLength = 160;
            this.medtFooter.Size = new System.Drawing.Size(411, 33);
            this.medtFooter.StyleController = this.layoutControl1;
            this.medtFooter.TabIndex = 10;
            this.medtFooter.EditValueChanged += new System.EventHandler(this.medtMessage_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCellNo,
            this.layoutControlItemCellNoAdd,
            this.layoutControlItemRecipients,
            this.layoutControlItemRemove,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItemPrintConfirmation,
            this.layoutControlGroupPreview,
            this.layoutControlItemMessage,
            this.layoutControlItemFooter,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItemMessageLength,
            this.layoutControlItem1,
            this.layoutControlItemStartDate,
            this.layoutControlItemExpireDate,
            this.emptySpaceItem5,
            this.layoutControlItemSendDebug});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(554, 410);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemCellNo
            // 
            this.layoutControlItemCellNo.Control = this.tedtCellularNo;
            this.layoutControlItemCellNo.CustomizationFormText = "Cellular No";
            this.layoutControlItemCellNo.ImageOptions.Image = global::SMSClient.Properties.Resources.Cellphone_16x16;
            this.layoutControlItemCellNo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCellNo.Name = "layoutControlItemCellNo";
            this.layoutControlItemCellNo.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItemCellNo.Text = "Cellular No";
            this.layoutControlItemCellNo.TextSize = new System.Drawing.Size(116, 16);
            // 
            // layoutControlItemCellNoAdd
            // 
            this.layoutControlItemCellNoAdd.Control = this.btnAddNumber;
            this.layoutControlItemCellNoAdd.CustomizationFormText = "Cell No Add";
            this.layoutControlItemCellNoAdd.Location = new System.Drawing.Point(229, 0);
            this.layoutControlItemCellNoAdd.MaxSize = new System.Drawing.Size(79, 26);
            this.layoutControlItemCellNoAdd.MinSize = new System.Drawing.Size(79, 26);
            this.layoutControlItemCellNoAdd.Name = "layoutControlItemCellNoAdd";
            this.layoutControlItemCellNoAdd.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItemCellNoAdd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCellNoAdd.Text = "Cell No Add";
            this.layoutControlItemCellNoAdd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCellNoAdd.TextVisible = false;
            // 
            // layoutControlItemRecipients
            // 
            this.layoutControlItemRecipients.Control = this.lstRecipients;
            this.layoutControlItemRecipients.CustomizationFormText = "Recipients";
            this.layoutControlItemRecipients.ImageOptions.Image = global::SMSClient.Properties.Resources.User_Group_Diverse;
            this.layoutControlItemRecipients.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemRecipients.MaxSize = new System.Drawing.Size(229, 91);
            this.layoutControlItemRecipients.MinSize = new System.Drawing.Size(229, 91);
            this.layoutControlItemRecipients.Name = "layoutControlItemRecipients";
            this.layoutControlItemRecipients.Size = new System.Drawing.Size(229, 91);
            this.layoutControlItemRecipients.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemRecipients.Text = "Recipients";
            this.layoutControlItemRecipients.TextSize = new System.Drawing.Size(116, 16);
            // 
            // layoutControlItemRemove
            // 
            this.layoutControlItemRemove.Control = this.btnRemoveNumber;
            this.layoutControlItemRemove.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemRemove.Location = new System.Drawing.Point(229, 26);
            this.layoutControlItemRemove.MaxSize = new System.Drawing.Size(79, 26);
            this.layoutControlItemRemove.MinSize = new System.Drawing.Size(79, 26);
            this.layoutControlItemRemove.Name = "layoutControlItemRemove";
            this.layoutControlItemRemove.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItemRemove.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemRemove.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRemove.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(229, 52);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(79, 63);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(308, 69);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(226, 46);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemPrintConfirmation
            // 
            this.layoutControlItemPrintConfirmation.Control = this.chkPrintConfirmation;
            this.layoutControlItemPrintConfirmation.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemPrintConfirmation.Location = new System.Drawing.Point(308, 0);
            this.layoutControlItemPrintConfirmation.Name = "layoutControlItemPrintConfirmation";
            this.layoutControlItemPrintConfirmation.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItemPrintConfirmation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPrintConfirmation.TextVisible = false;
            // 
            // layoutControlGroupPreview
            // 
            this.layoutControlGroupPreview.CaptionImageOptions.Image = global::SMSClient.Properties.Resources.Analyze;
            this.layoutControlGroupPreview.CustomizationFormText = "Preview";
            this.layoutControlGroupPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPreview});
            this.layoutControlGroupPreview.Location = new System.Drawing.Point(0, 251);
            this.layoutControlGroupPreview.Name = "layoutControlGroupPreview";
            this.layoutControlGroupPreview.Size = new System.Drawing.Size(534, 139);
            this.layoutControlGroupPreview.Text = "Preview";
            // 
            // layoutControlItemPreview
            // 
            this.layoutControlItemPreview.Control = this.treeListPreview;
            this.layoutControlItemPreview.CustomizationFormText = "Preview";
            this.layoutControlItemPreview.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPreview.Name = "layoutControlItemPreview";
            this.layoutControlItemPreview.Size = new System.Drawing.Size(510, 91);
            this.layoutControlItemPreview.Text = "Preview";
            this.layoutControlItemPreview.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPreview.TextVisible = false;
            // 
            // layoutControlItemMessage
            // 
            this.layoutControlItemMessage.Control = this.medtMessage;
            this.layoutControlItemMessage.CustomizationFormText = "Message";
            this.layoutControlItemMessage.ImageOptions.Image = global::SMSClient.Properties.Resources.Symbol_Edit;
            this.layoutControlItemMessage.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemMessage.Name = "layoutControlItemMessage";
            this.layoutControlItemMessage.Size = new System.Drawing.Size(534, 51);
            this.layoutControlItemMessage.Text = "Message";
            this.layoutControlItemMessage.TextSize = new System.Drawing.Size(116, 16);
            // 
            // layoutControlItemFooter
            // 
            this.layoutControlItemFooter.Control = this.medtFooter;
            this.layoutControlItemFooter.CustomizationFormText = "Footer";
            this.layoutControlItemFooter.ImageOptions.Image = global::SMSClient.Properties.Resources.Symbol_Edit;
            this.layoutControlItemFooter.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItemFooter.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItemFooter.MinSize = new System.Drawing.Size(69, 37);
            this.layoutControlItemFooter.Name = "layoutControlItemFooter";
            this.layoutControlItemFooter.Size = new System.Drawing.Size(534, 37);
            this.layoutControlItemFooter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemFooter.Text = "Footer";
            this.layoutControlItemFooter.TextSize = new System.Drawing.Size(116, 16);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 203);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(122, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(122, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(122, 24);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = " ";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(243, 203);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(291, 24);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemMessageLength
            // 
            this.layoutControlItemMessageLength.Control = this.lblAvailableChars;
            this.layoutControlItemMessageLength.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemMessageLength.Location = new System.Drawing.Point(122, 203);
            this.layoutControlItemMessageLength.Name = "layoutControlItemMessageLength";
            this.layoutControlItemMessageLength.Size = new System.Drawing.Size(121, 24);
            this.layoutControlItemMessageLength.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMessageLength.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chkSendOnlyOne;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(308, 23);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemStartDate
            // 
            this.layoutControlItemStartDate.Control = this.dateEditStart;
            this.layoutControlItemStartDate.CustomizationFormText = "Message Send After";
            this.layoutControlItemStartDate.ImageOptions.Image = global::SMSClient.Properties.Resources.Clock_Alarm;
            this.layoutControlItemStartDate.Location = new System.Drawing.Point(0, 227);
            this.layoutControlItemStartDate.MaxSize = new System.Drawing.Size(257, 24);
            this.layoutControlItemStartDate.MinSize = new System.Drawing.Size(257, 24);
            this.layoutControlItemStartDate.Name = "layoutControlItemStartDate";
            this.layoutControlItemStartDate.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItemStartDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemStartDate.Text = "Do Not Send Before";
            this.layoutControlItemStartDate.TextSize = new System.Drawing.Size(116, 16);
            // 
            // layoutControlItemExpireDate
            // 
            this.layoutControlItemExpireDate.Control = this.dateEditExpire;
            this.layoutControlItemExpireDate.CustomizationFormText = "Message Expires At";
            this.layoutControlItemExpireDate.ImageOptions.Image = global::SMSClient.Properties.Resources.Clock_Alarm;
            this.layoutControlItemExpireDate.Location = new System.Drawing.Point(257, 227);
            this.layoutControlItemExpireDate.MaxSize = new System.Drawing.Size(267, 24);
            this.layoutControlItemExpireDate.MinSize = new System.Drawing.Size(267, 24);
            this.layoutControlItemExpireDate.Name = "layoutControlItemExpireDate";
            this.layoutControlItemExpireDate.Size = new System.Drawing.Size(267, 24);
            this.layoutControlItemExpireDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemExpireDate.Text = "Do Not Send After";
            this.layoutControlItemExpireDate.TextSize = new System.Drawing.Size(116, 16);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(524, 227);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemSendDebug
            // 
            this.layoutControlItemSendDebug.Control = this.chkDebugSendSMS;
            this.layoutControlItemSendDebug.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemSendDebug.Location = new System.Drawing.Point(308, 46);
            this.layoutControlItemSendDebug.Name = "layoutControlItemSendDebug";
            this.layoutControlItemSendDebug.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItemSendDebug.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSendDebug.TextVisible = false;
            this.layoutControlItemSendDebug.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // frmSingleSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 523);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = true;
            this.Name = "frmSingleSMS";
            this.ShowInTaskbar = true;
            this.Text = "Send SMS";
            this.Load += new System.EventHandler(this.frmSingleSMS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            this.panelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCellularNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendOnlyOne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpire.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintConfirmation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDebugSendSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medtMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medtFooter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCellNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCellNoAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrintConfirmation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessageLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendDebug)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TextEdit tedtCellularNo;
        private DevExpress.XtraEditors.MemoEdit medtMessage;
        private DevExpress.XtraEditors.LabelControl lblAvailableChars;
        private DevExpress.XtraEditors.CheckEdit chkDebugSendSMS;
        private DevExpress.XtraEditors.MemoEdit medtFooter;
        private DevExpress.XtraEditors.ListBoxControl lstRecipients;
        private DevExpress.XtraEditors.SimpleButton btnAddNumber;
        private DevExpress.XtraEditors.SimpleButton btnRemoveNumber;
        private DevExpress.XtraEditors.CheckEdit chkPrintConfirmation;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCellNo;
        private DevExpress.XtraTreeList.TreeList treeListPreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCellNoAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRecipients;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRemove;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendDebug;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrintConfirmation;
        private DevExpress.XtraEditors.DateEdit dateEditExpire;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExpireDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFooter;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessageLength;
        private DevExpress.XtraEditors.CheckEdit chkSendOnlyOne;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartDate;
    }
}
