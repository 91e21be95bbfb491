namespace SMSClient
{
    partial class frmConfiguration
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkCurrentAutoPrint = new DevExpress.XtraEditors.CheckEdit();
            this.tedtCurrentProxyPassword = new DevExpress.XtraEditors.TextEdit();
            this.tedtCurrentProxyUsername = new DevExpress.XtraEditors.TextEdit();
            this.tedtCurrentEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.tedtCurrentEmailUsername = new DevExpress.XtraEditors.TextEdit();
            this.tedtCurrentUsername = new DevExpress.XtraEditors.TextEdit();
            this.spinEditMessageExpiryDays = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditClearHistoryDays = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditSaveCustomerHistory = new DevExpress.XtraEditors.CheckEdit();
            this.tedtProxyPassword = new DevExpress.XtraEditors.TextEdit();
            this.tedtProxyUserName = new DevExpress.XtraEditors.TextEdit();
            this.tedtProxyServer = new DevExpress.XtraEditors.TextEdit();
            this.tedtEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.checkEditSaveNonCustomerHistory = new DevExpress.XtraEditors.CheckEdit();
            this.tedtEmailUser = new DevExpress.XtraEditors.TextEdit();
            this.rgrpDeliveryMethod = new DevExpress.XtraEditors.RadioGroup();
            this.tedtPassword = new DevExpress.XtraEditors.TextEdit();
            this.tedtUserID = new DevExpress.XtraEditors.TextEdit();
            this.tedtGatewayURL = new DevExpress.XtraEditors.TextEdit();
            this.tedtCurrentSMSFooter = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupProxySettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemProxyServer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProxyUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProxyPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemUserEmailName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUserEmailAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGatewayURL = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGatewayUserID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGatewayPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemClearHistoryDaysLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClearHistoryDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSaveNonCustomerHistory = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemSaveCustomerHistory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDeliveryMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDefaultMessageExpiryDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupCurrentUser = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLocalUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCurrentEmailUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCurrentEmailAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCurrentProxyUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCurrentProxyPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCurrentSMSFooter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCurrentAutoPrint = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerBaseForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCurrentAutoPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCurrentProxyPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCurrentProxyUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCurrentEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCurrentEmailUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCurrentUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMessageExpiryDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditClearHistoryDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSaveCustomerHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtProxyPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtProxyUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtProxyServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSaveNonCustomerHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtEmailUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgrpDeliveryMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtGatewayURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCurrentSMSFooter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProxySettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserEmailName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGatewayURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGatewayUserID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGatewayPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearHistoryDaysLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearHistoryDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveNonCustomerHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveCustomerHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultMessageExpiryDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCurrentUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentEmailUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentProxyUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentProxyPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentSMSFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentAutoPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // barToolBar
            // 
            this.barToolBar.DockRow = 0;
            this.barToolBar.OptionsBar.UseWholeRow = true;
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Enabled = false;
            this.barButtonItemSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barStatusBar
            // 
            this.barStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.barStatusBar.OptionsBar.DrawDragBorder = false;
            this.barStatusBar.OptionsBar.UseWholeRow = true;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkCurrentAutoPrint);
            this.layoutControl1.Controls.Add(this.tedtCurrentProxyPassword);
            this.layoutControl1.Controls.Add(this.tedtCurrentProxyUsername);
            this.layoutControl1.Controls.Add(this.tedtCurrentEmailAddress);
            this.layoutControl1.Controls.Add(this.tedtCurrentEmailUsername);
            this.layoutControl1.Controls.Add(this.tedtCurrentUsername);
            this.layoutControl1.Controls.Add(this.spinEditMessageExpiryDays);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.spinEditClearHistoryDays);
            this.layoutControl1.Controls.Add(this.checkEditSaveCustomerHistory);
            this.layoutControl1.Controls.Add(this.tedtProxyPassword);
            this.layoutControl1.Controls.Add(this.tedtProxyUserName);
            this.layoutControl1.Controls.Add(this.tedtProxyServer);
            this.layoutControl1.Controls.Add(this.tedtEmailAddress);
            this.layoutControl1.Controls.Add(this.checkEditSaveNonCustomerHistory);
            this.layoutControl1.Controls.Add(this.tedtEmailUser);
            this.layoutControl1.Controls.Add(this.rgrpDeliveryMethod);
            this.layoutControl1.Controls.Add(this.tedtPassword);
            this.layoutControl1.Controls.Add(this.tedtUserID);
            this.layoutControl1.Controls.Add(this.tedtGatewayURL);
            this.layoutControl1.Controls.Add(this.tedtCurrentSMSFooter);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(784, 510);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkCurrentAutoPrint
            // 
            this.chkCurrentAutoPrint.Location = new System.Drawing.Point(394, 49);
            this.chkCurrentAutoPrint.MenuManager = this.barManagerBaseForm;
            this.chkCurrentAutoPrint.Name = "chkCurrentAutoPrint";
            this.chkCurrentAutoPrint.Properties.Caption = "Auto print SMS report after send";
            this.chkCurrentAutoPrint.Size = new System.Drawing.Size(366, 19);
            this.chkCurrentAutoPrint.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Auto Print";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "If selected the SMS report will be automatically printed to the default printer for each SMS batch.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkCurrentAutoPrint.SuperTip = superToolTip1;
            this.chkCurrentAutoPrint.TabIndex = 24;
            this.chkCurrentAutoPrint.CheckedChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtCurrentProxyPassword
            // 
            this.tedtCurrentProxyPassword.Location = new System.Drawing.Point(515, 97);
            this.tedtCurrentProxyPassword.MenuManager = this.barManagerBaseForm;
            this.tedtCurrentProxyPassword.Name = "tedtCurrentProxyPassword";
            this.tedtCurrentProxyPassword.Properties.MaxLength = 50;
            this.tedtCurrentProxyPassword.Properties.PasswordChar = '*';
            this.tedtCurrentProxyPassword.Size = new System.Drawing.Size(245, 20);
            this.tedtCurrentProxyPassword.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Proxy Password";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Required only if internet access requires a unique user name for each user.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.tedtCurrentProxyPassword.SuperTip = superToolTip2;
            this.tedtCurrentProxyPassword.TabIndex = 23;
            this.tedtCurrentProxyPassword.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtCurrentProxyUsername
            // 
            this.tedtCurrentProxyUsername.Location = new System.Drawing.Point(145, 97);
            this.tedtCurrentProxyUsername.MenuManager = this.barManagerBaseForm;
            this.tedtCurrentProxyUsername.Name = "tedtCurrentProxyUsername";
            this.tedtCurrentProxyUsername.Properties.MaxLength = 50;
            this.tedtCurrentProxyUsername.Size = new System.Drawing.Size(245, 20);
            this.tedtCurrentProxyUsername.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Proxy User Name";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Required only if internet access requires a unique user name for each user.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.tedtCurrentProxyUsername.SuperTip = superToolTip3;
            this.tedtCurrentProxyUsername.TabIndex = 22;
            this.tedtCurrentProxyUsername.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtCurrentEmailAddress
            // 
            this.tedtCurrentEmailAddress.Location = new System.Drawing.Point(515, 73);
            this.tedtCurrentEmailAddress.MenuManager = this.barManagerBaseForm;
            this.tedtCurrentEmailAddress.Name = "tedtCurrentEmailAddress";
            this.tedtCurrentEmailAddress.Properties.MaxLength = 50;
            this.tedtCurrentEmailAddress.Size = new System.Drawing.Size(245, 20);
            this.tedtCurrentEmailAddress.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "Email Address";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "The email address where replies to SMS messages will be sent. If not entered replies will be sent to the default address. (See SMS Gateway Configuration)";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.tedtCurrentEmailAddress.SuperTip = superToolTip4;
            this.tedtCurrentEmailAddress.TabIndex = 21;
            this.tedtCurrentEmailAddress.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtCurrentEmailUsername
            // 
            this.tedtCurrentEmailUsername.Location = new System.Drawing.Point(145, 73);
            this.tedtCurrentEmailUsername.MenuManager = this.barManagerBaseForm;
            this.tedtCurrentEmailUsername.Name = "tedtCurrentEmailUsername";
            this.tedtCurrentEmailUsername.Properties.MaxLength = 100;
            this.tedtCurrentEmailUsername.Size = new System.Drawing.Size(245, 20);
            this.tedtCurrentEmailUsername.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = "Email User Name";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "The name to appear in the email messages. (Optional)";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.tedtCurrentEmailUsername.SuperTip = superToolTip5;
            this.tedtCurrentEmailUsername.TabIndex = 20;
            this.tedtCurrentEmailUsername.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtCurrentUsername
            // 
            this.tedtCurrentUsername.Location = new System.Drawing.Point(145, 49);
            this.tedtCurrentUsername.MenuManager = this.barManagerBaseForm;
            this.tedtCurrentUsername.Name = "tedtCurrentUsername";
            this.tedtCurrentUsername.Properties.ReadOnly = true;
            this.tedtCurrentUsername.Size = new System.Drawing.Size(245, 20);
            this.tedtCurrentUsername.StyleController = this.layoutControl1;
            toolTipTitleItem6.Text = "Username";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "The username of the logged on user on this workstation. (For information purposes only)";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.tedtCurrentUsername.SuperTip = superToolTip6;
            this.tedtCurrentUsername.TabIndex = 18;
            // 
            // spinEditMessageExpiryDays
            // 
            this.spinEditMessageExpiryDays.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMessageExpiryDays.Location = new System.Drawing.Point(157, 158);
            this.spinEditMessageExpiryDays.MenuManager = this.barManagerBaseForm;
            this.spinEditMessageExpiryDays.Name = "spinEditMessageExpiryDays";
            this.spinEditMessageExpiryDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMessageExpiryDays.Properties.IsFloatValue = false;
            this.spinEditMessageExpiryDays.Properties.Mask.EditMask = "N00";
            this.spinEditMessageExpiryDays.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinEditMessageExpiryDays.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMessageExpiryDays.Size = new System.Drawing.Size(124, 20);
            this.spinEditMessageExpiryDays.StyleController = this.layoutControl1;
            this.spinEditMessageExpiryDays.TabIndex = 17;
            this.spinEditMessageExpiryDays.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(289, 277);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(459, 20);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "Days";
            // 
            // spinEditClearHistoryDays
            // 
            this.spinEditClearHistoryDays.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditClearHistoryDays.Location = new System.Drawing.Point(157, 277);
            this.spinEditClearHistoryDays.MenuManager = this.barManagerBaseForm;
            this.spinEditClearHistoryDays.Name = "spinEditClearHistoryDays";
            this.spinEditClearHistoryDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditClearHistoryDays.Properties.IsFloatValue = false;
            this.spinEditClearHistoryDays.Properties.Mask.EditMask = "N00";
            this.spinEditClearHistoryDays.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinEditClearHistoryDays.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditClearHistoryDays.Size = new System.Drawing.Size(128, 20);
            this.spinEditClearHistoryDays.StyleController = this.layoutControl1;
            this.spinEditClearHistoryDays.TabIndex = 15;
            this.spinEditClearHistoryDays.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // checkEditSaveCustomerHistory
            // 
            this.checkEditSaveCustomerHistory.Location = new System.Drawing.Point(36, 254);
            this.checkEditSaveCustomerHistory.MenuManager = this.barManagerBaseForm;
            this.checkEditSaveCustomerHistory.Name = "checkEditSaveCustomerHistory";
            this.checkEditSaveCustomerHistory.Properties.Caption = "Save Customer SMS History";
            this.checkEditSaveCustomerHistory.Size = new System.Drawing.Size(712, 19);
            this.checkEditSaveCustomerHistory.StyleController = this.layoutControl1;
            this.checkEditSaveCustomerHistory.TabIndex = 14;
            this.checkEditSaveCustomerHistory.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtProxyPassword
            // 
            this.tedtProxyPassword.Location = new System.Drawing.Point(479, 207);
            this.tedtProxyPassword.MenuManager = this.barManagerBaseForm;
            this.tedtProxyPassword.Name = "tedtProxyPassword";
            this.tedtProxyPassword.Properties.PasswordChar = '*';
            this.tedtProxyPassword.Size = new System.Drawing.Size(269, 20);
            this.tedtProxyPassword.StyleController = this.layoutControl1;
            toolTipTitleItem7.Text = "Proxy Password";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Proxy password for the proxy user.\r\n\r\nOnly required where the proxy server requires authentication.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.tedtProxyPassword.SuperTip = superToolTip7;
            this.tedtProxyPassword.TabIndex = 12;
            this.tedtProxyPassword.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtProxyUserName
            // 
            this.tedtProxyUserName.Location = new System.Drawing.Point(157, 207);
            this.tedtProxyUserName.MenuManager = this.barManagerBaseForm;
            this.tedtProxyUserName.Name = "tedtProxyUserName";
            this.tedtProxyUserName.Size = new System.Drawing.Size(197, 20);
            this.tedtProxyUserName.StyleController = this.layoutControl1;
            toolTipTitleItem8.Text = "Proxy Username";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "The username used for proxy authentication.\r\n\r\nOnly required where the proxy server requires authentication.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.tedtProxyUserName.SuperTip = superToolTip8;
            this.tedtProxyUserName.TabIndex = 11;
            this.tedtProxyUserName.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtProxyServer
            // 
            this.tedtProxyServer.Location = new System.Drawing.Point(157, 183);
            this.tedtProxyServer.MenuManager = this.barManagerBaseForm;
            this.tedtProxyServer.Name = "tedtProxyServer";
            this.tedtProxyServer.Size = new System.Drawing.Size(591, 20);
            this.tedtProxyServer.StyleController = this.layoutControl1;
            toolTipTitleItem9.Text = "Proxy Server";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Proxy server address and port. (<ip address>:<port>)\r\n\r\nOnly required where the proxy server requires authentication.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.tedtProxyServer.SuperTip = superToolTip9;
            this.tedtProxyServer.TabIndex = 10;
            this.tedtProxyServer.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtEmailAddress
            // 
            this.tedtEmailAddress.Location = new System.Drawing.Point(480, 280);
            this.tedtEmailAddress.MenuManager = this.barManagerBaseForm;
            this.tedtEmailAddress.Name = "tedtEmailAddress";
            this.tedtEmailAddress.Properties.MaxLength = 50;
            this.tedtEmailAddress.Size = new System.Drawing.Size(268, 20);
            this.tedtEmailAddress.StyleController = this.layoutControl1;
            this.tedtEmailAddress.TabIndex = 9;
            this.tedtEmailAddress.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // checkEditSaveNonCustomerHistory
            // 
            this.checkEditSaveNonCustomerHistory.Location = new System.Drawing.Point(36, 231);
            this.checkEditSaveNonCustomerHistory.MenuManager = this.barManagerBaseForm;
            this.checkEditSaveNonCustomerHistory.Name = "checkEditSaveNonCustomerHistory";
            this.checkEditSaveNonCustomerHistory.Properties.Caption = "Save Non-Customer SMS History";
            this.checkEditSaveNonCustomerHistory.Size = new System.Drawing.Size(712, 19);
            this.checkEditSaveNonCustomerHistory.StyleController = this.layoutControl1;
            this.checkEditSaveNonCustomerHistory.TabIndex = 13;
            this.checkEditSaveNonCustomerHistory.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtEmailUser
            // 
            this.tedtEmailUser.Location = new System.Drawing.Point(157, 280);
            this.tedtEmailUser.MenuManager = this.barManagerBaseForm;
            this.tedtEmailUser.Name = "tedtEmailUser";
            this.tedtEmailUser.Properties.MaxLength = 50;
            this.tedtEmailUser.Size = new System.Drawing.Size(198, 20);
            this.tedtEmailUser.StyleController = this.layoutControl1;
            this.tedtEmailUser.TabIndex = 8;
            this.tedtEmailUser.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // rgrpDeliveryMethod
            // 
            this.rgrpDeliveryMethod.EditValue = 0;
            this.rgrpDeliveryMethod.Location = new System.Drawing.Point(157, 86);
            this.rgrpDeliveryMethod.Name = "rgrpDeliveryMethod";
            this.rgrpDeliveryMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Queue on local server"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Deliver directly"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Deliver directly or queue on local  server if delivery fails")});
            this.rgrpDeliveryMethod.Size = new System.Drawing.Size(591, 68);
            this.rgrpDeliveryMethod.StyleController = this.layoutControl1;
            this.rgrpDeliveryMethod.TabIndex = 7;
            this.rgrpDeliveryMethod.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtPassword
            // 
            this.tedtPassword.Location = new System.Drawing.Point(480, 110);
            this.tedtPassword.Name = "tedtPassword";
            this.tedtPassword.Size = new System.Drawing.Size(268, 20);
            this.tedtPassword.StyleController = this.layoutControl1;
            this.tedtPassword.TabIndex = 6;
            this.tedtPassword.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtUserID
            // 
            this.tedtUserID.Location = new System.Drawing.Point(157, 110);
            this.tedtUserID.Name = "tedtUserID";
            this.tedtUserID.Size = new System.Drawing.Size(198, 20);
            this.tedtUserID.StyleController = this.layoutControl1;
            this.tedtUserID.TabIndex = 5;
            this.tedtUserID.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtGatewayURL
            // 
            this.tedtGatewayURL.Location = new System.Drawing.Point(157, 86);
            this.tedtGatewayURL.Name = "tedtGatewayURL";
            this.tedtGatewayURL.Size = new System.Drawing.Size(591, 20);
            this.tedtGatewayURL.StyleController = this.layoutControl1;
            this.tedtGatewayURL.TabIndex = 4;
            this.tedtGatewayURL.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // tedtCurrentSMSFooter
            // 
            this.tedtCurrentSMSFooter.Location = new System.Drawing.Point(145, 121);
            this.tedtCurrentSMSFooter.MenuManager = this.barManagerBaseForm;
            this.tedtCurrentSMSFooter.Name = "tedtCurrentSMSFooter";
            this.tedtCurrentSMSFooter.Properties.MaxLength = 50;
            this.tedtCurrentSMSFooter.Size = new System.Drawing.Size(615, 20);
            this.tedtCurrentSMSFooter.StyleController = this.layoutControl1;
            toolTipTitleItem10.Text = "SMS Footer";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Default footer to add to outgoing SMS messages.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.tedtCurrentSMSFooter.SuperTip = superToolTip10;
            this.tedtCurrentSMSFooter.TabIndex = 25;
            this.tedtCurrentSMSFooter.EditValueChanged += new System.EventHandler(this.Parameter_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 510);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(764, 490);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup5,
            this.layoutControlGroupCurrentUser});
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CaptionImage = global::SMSClient.Properties.Resources.Connected;
            this.layoutControlGroup2.CustomizationFormText = "SMS Gateway Configuration";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupProxySettings,
            this.layoutControlGroup3,
            this.layoutControlGroup6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(740, 441);
            this.layoutControlGroup2.Text = "SMS Gateway Configuration";
            // 
            // layoutControlGroupProxySettings
            // 
            this.layoutControlGroupProxySettings.CaptionImage = global::SMSClient.Properties.Resources.Settings_Global_1;
            this.layoutControlGroupProxySettings.CustomizationFormText = "Proxy Settings";
            this.layoutControlGroupProxySettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemProxyServer,
            this.layoutControlItemProxyUsername,
            this.layoutControlItemProxyPassword});
            this.layoutControlGroupProxySettings.Location = new System.Drawing.Point(0, 97);
            this.layoutControlGroupProxySettings.Name = "layoutControlGroupProxySettings";
            this.layoutControlGroupProxySettings.Size = new System.Drawing.Size(740, 97);
            this.layoutControlGroupProxySettings.Text = "Proxy Settings";
            // 
            // layoutControlItemProxyServer
            // 
            this.layoutControlItemProxyServer.Control = this.tedtProxyServer;
            this.layoutControlItemProxyServer.CustomizationFormText = "Proxy Server";
            this.layoutControlItemProxyServer.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemProxyServer.Name = "layoutControlItemProxyServer";
            this.layoutControlItemProxyServer.Size = new System.Drawing.Size(716, 24);
            this.layoutControlItemProxyServer.Text = "Proxy Server";
            this.layoutControlItemProxyServer.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItemProxyUsername
            // 
            this.layoutControlItemProxyUsername.Control = this.tedtProxyUserName;
            this.layoutControlItemProxyUsername.CustomizationFormText = "Username";
            this.layoutControlItemProxyUsername.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemProxyUsername.Name = "layoutControlItemProxyUsername";
            this.layoutControlItemProxyUsername.Size = new System.Drawing.Size(322, 24);
            this.layoutControlItemProxyUsername.Text = "Username";
            this.layoutControlItemProxyUsername.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItemProxyPassword
            // 
            this.layoutControlItemProxyPassword.Control = this.tedtProxyPassword;
            this.layoutControlItemProxyPassword.CustomizationFormText = "Password";
            this.layoutControlItemProxyPassword.Location = new System.Drawing.Point(322, 24);
            this.layoutControlItemProxyPassword.Name = "layoutControlItemProxyPassword";
            this.layoutControlItemProxyPassword.Size = new System.Drawing.Size(394, 24);
            this.layoutControlItemProxyPassword.Text = "Password";
            this.layoutControlItemProxyPassword.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImage = global::SMSClient.Properties.Resources.User_Business_Male;
            this.layoutControlGroup3.CustomizationFormText = "User Details";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemUserEmailName,
            this.layoutControlItemUserEmailAddress,
            this.emptySpaceItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 194);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(740, 247);
            this.layoutControlGroup3.Text = "User Details";
            // 
            // layoutControlItemUserEmailName
            // 
            this.layoutControlItemUserEmailName.Control = this.tedtEmailUser;
            this.layoutControlItemUserEmailName.CustomizationFormText = "Email User Name:";
            this.layoutControlItemUserEmailName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemUserEmailName.Name = "layoutControlItemUserEmailName";
            this.layoutControlItemUserEmailName.Size = new System.Drawing.Size(323, 24);
            this.layoutControlItemUserEmailName.Text = "Email User Name:";
            this.layoutControlItemUserEmailName.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItemUserEmailAddress
            // 
            this.layoutControlItemUserEmailAddress.Control = this.tedtEmailAddress;
            this.layoutControlItemUserEmailAddress.CustomizationFormText = "Email Address:";
            this.layoutControlItemUserEmailAddress.Location = new System.Drawing.Point(323, 0);
            this.layoutControlItemUserEmailAddress.Name = "layoutControlItemUserEmailAddress";
            this.layoutControlItemUserEmailAddress.Size = new System.Drawing.Size(393, 24);
            this.layoutControlItemUserEmailAddress.Text = "Email Address:";
            this.layoutControlItemUserEmailAddress.TextSize = new System.Drawing.Size(118, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(716, 174);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CaptionImage = global::SMSClient.Properties.Resources.Connected;
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroupGateway";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGatewayURL,
            this.layoutControlItemGatewayUserID,
            this.layoutControlItemGatewayPassword});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(740, 97);
            this.layoutControlGroup6.Text = "Gateway";
            // 
            // layoutControlItemGatewayURL
            // 
            this.layoutControlItemGatewayURL.Control = this.tedtGatewayURL;
            this.layoutControlItemGatewayURL.CustomizationFormText = "Gateway URL";
            this.layoutControlItemGatewayURL.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGatewayURL.Name = "layoutControlItemGatewayURL";
            this.layoutControlItemGatewayURL.Size = new System.Drawing.Size(716, 24);
            this.layoutControlItemGatewayURL.Text = "Gateway URL:";
            this.layoutControlItemGatewayURL.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItemGatewayUserID
            // 
            this.layoutControlItemGatewayUserID.Control = this.tedtUserID;
            this.layoutControlItemGatewayUserID.CustomizationFormText = "User ID";
            this.layoutControlItemGatewayUserID.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemGatewayUserID.Name = "layoutControlItemGatewayUserID";
            this.layoutControlItemGatewayUserID.Size = new System.Drawing.Size(323, 24);
            this.layoutControlItemGatewayUserID.Text = "User ID:";
            this.layoutControlItemGatewayUserID.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItemGatewayPassword
            // 
            this.layoutControlItemGatewayPassword.Control = this.tedtPassword;
            this.layoutControlItemGatewayPassword.CustomizationFormText = "Password";
            this.layoutControlItemGatewayPassword.Location = new System.Drawing.Point(323, 24);
            this.layoutControlItemGatewayPassword.Name = "layoutControlItemGatewayPassword";
            this.layoutControlItemGatewayPassword.Size = new System.Drawing.Size(393, 24);
            this.layoutControlItemGatewayPassword.Text = "Password:";
            this.layoutControlItemGatewayPassword.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CaptionImage = global::SMSClient.Properties.Resources.Configuration;
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroupOptions";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup7});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(740, 441);
            this.layoutControlGroup5.Text = "Options";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImage = global::SMSClient.Properties.Resources.History;
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroupHistory";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemClearHistoryDaysLabel,
            this.layoutControlItemClearHistoryDays,
            this.layoutControlItemSaveNonCustomerHistory,
            this.emptySpaceItem1,
            this.layoutControlItemSaveCustomerHistory});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 145);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(740, 296);
            this.layoutControlGroup4.Text = "History";
            // 
            // layoutControlItemClearHistoryDaysLabel
            // 
            this.layoutControlItemClearHistoryDaysLabel.Control = this.labelControl1;
            this.layoutControlItemClearHistoryDaysLabel.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItemClearHistoryDaysLabel.Location = new System.Drawing.Point(253, 46);
            this.layoutControlItemClearHistoryDaysLabel.MinSize = new System.Drawing.Size(28, 17);
            this.layoutControlItemClearHistoryDaysLabel.Name = "layoutControlItemClearHistoryDaysLabel";
            this.layoutControlItemClearHistoryDaysLabel.Size = new System.Drawing.Size(463, 24);
            this.layoutControlItemClearHistoryDaysLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemClearHistoryDaysLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClearHistoryDaysLabel.TextVisible = false;
            // 
            // layoutControlItemClearHistoryDays
            // 
            this.layoutControlItemClearHistoryDays.Control = this.spinEditClearHistoryDays;
            this.layoutControlItemClearHistoryDays.CustomizationFormText = "Clear History Older Than";
            this.layoutControlItemClearHistoryDays.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemClearHistoryDays.Name = "layoutControlItemClearHistoryDays";
            this.layoutControlItemClearHistoryDays.Size = new System.Drawing.Size(253, 24);
            this.layoutControlItemClearHistoryDays.Text = "Clear History Older Than";
            this.layoutControlItemClearHistoryDays.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItemSaveNonCustomerHistory
            // 
            this.layoutControlItemSaveNonCustomerHistory.Control = this.checkEditSaveNonCustomerHistory;
            this.layoutControlItemSaveNonCustomerHistory.CustomizationFormText = "layoutControlItemSaveNonCustomerHistory";
            this.layoutControlItemSaveNonCustomerHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSaveNonCustomerHistory.Name = "layoutControlItemSaveNonCustomerHistory";
            this.layoutControlItemSaveNonCustomerHistory.Size = new System.Drawing.Size(716, 23);
            this.layoutControlItemSaveNonCustomerHistory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSaveNonCustomerHistory.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 70);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(716, 177);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemSaveCustomerHistory
            // 
            this.layoutControlItemSaveCustomerHistory.Control = this.checkEditSaveCustomerHistory;
            this.layoutControlItemSaveCustomerHistory.CustomizationFormText = "layoutControlItemSaveCustomerHistory";
            this.layoutControlItemSaveCustomerHistory.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemSaveCustomerHistory.Name = "layoutControlItemSaveCustomerHistory";
            this.layoutControlItemSaveCustomerHistory.Size = new System.Drawing.Size(716, 23);
            this.layoutControlItemSaveCustomerHistory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSaveCustomerHistory.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CaptionImage = global::SMSClient.Properties.Resources.Globe;
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroupDeliveryMethod";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDeliveryMethod,
            this.layoutControlItemDefaultMessageExpiryDays,
            this.emptySpaceItem4});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(740, 145);
            this.layoutControlGroup7.Text = "Delivery Options";
            // 
            // layoutControlItemDeliveryMethod
            // 
            this.layoutControlItemDeliveryMethod.Control = this.rgrpDeliveryMethod;
            this.layoutControlItemDeliveryMethod.CustomizationFormText = "Delivery Method";
            this.layoutControlItemDeliveryMethod.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDeliveryMethod.MaxSize = new System.Drawing.Size(0, 72);
            this.layoutControlItemDeliveryMethod.MinSize = new System.Drawing.Size(148, 72);
            this.layoutControlItemDeliveryMethod.Name = "layoutControlItemDeliveryMethod";
            this.layoutControlItemDeliveryMethod.Size = new System.Drawing.Size(716, 72);
            this.layoutControlItemDeliveryMethod.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemDeliveryMethod.Text = "Delivery Method:";
            this.layoutControlItemDeliveryMethod.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItemDefaultMessageExpiryDays
            // 
            this.layoutControlItemDefaultMessageExpiryDays.Control = this.spinEditMessageExpiryDays;
            this.layoutControlItemDefaultMessageExpiryDays.CustomizationFormText = "Message Expiry in Days";
            this.layoutControlItemDefaultMessageExpiryDays.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemDefaultMessageExpiryDays.Name = "layoutControlItemDefaultMessageExpiryDays";
            this.layoutControlItemDefaultMessageExpiryDays.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItemDefaultMessageExpiryDays.Text = "Message Expiry in Days";
            this.layoutControlItemDefaultMessageExpiryDays.TextSize = new System.Drawing.Size(118, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(249, 72);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(467, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupCurrentUser
            // 
            this.layoutControlGroupCurrentUser.CaptionImage = global::SMSClient.Properties.Resources.User_Business_Male;
            this.layoutControlGroupCurrentUser.CustomizationFormText = "Current User";
            this.layoutControlGroupCurrentUser.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLocalUsername,
            this.layoutControlItemCurrentEmailUsername,
            this.layoutControlItemCurrentEmailAddress,
            this.layoutControlItemCurrentProxyUsername,
            this.layoutControlItemCurrentProxyPassword,
            this.layoutControlItemCurrentSMSFooter,
            this.layoutControlItemCurrentAutoPrint,
            this.emptySpaceItem5});
            this.layoutControlGroupCurrentUser.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCurrentUser.Name = "layoutControlGroupCurrentUser";
            this.layoutControlGroupCurrentUser.Size = new System.Drawing.Size(740, 441);
            this.layoutControlGroupCurrentUser.Text = "Current User";
            // 
            // layoutControlItemLocalUsername
            // 
            this.layoutControlItemLocalUsername.Control = this.tedtCurrentUsername;
            this.layoutControlItemLocalUsername.CustomizationFormText = "Local User Name";
            this.layoutControlItemLocalUsername.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLocalUsername.Name = "layoutControlItemLocalUsername";
            this.layoutControlItemLocalUsername.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItemLocalUsername.Text = "User Name";
            this.layoutControlItemLocalUsername.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItemCurrentEmailUsername
            // 
            this.layoutControlItemCurrentEmailUsername.Control = this.tedtCurrentEmailUsername;
            this.layoutControlItemCurrentEmailUsername.CustomizationFormText = "Email User Name";
            this.layoutControlItemCurrentEmailUsername.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemCurrentEmailUsername.Name = "layoutControlItemCurrentEmailUsername";
            this.layoutControlItemCurrentEmailUsername.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItemCurrentEmailUsername.Text = "Email User Name";
            this.layoutControlItemCurrentEmailUsername.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItemCurrentEmailAddress
            // 
            this.layoutControlItemCurrentEmailAddress.Control = this.tedtCurrentEmailAddress;
            this.layoutControlItemCurrentEmailAddress.CustomizationFormText = "Current Email Address";
            this.layoutControlItemCurrentEmailAddress.Location = new System.Drawing.Point(370, 24);
            this.layoutControlItemCurrentEmailAddress.Name = "layoutControlItemCurrentEmailAddress";
            this.layoutControlItemCurrentEmailAddress.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItemCurrentEmailAddress.Text = "Email Address";
            this.layoutControlItemCurrentEmailAddress.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItemCurrentProxyUsername
            // 
            this.layoutControlItemCurrentProxyUsername.Control = this.tedtCurrentProxyUsername;
            this.layoutControlItemCurrentProxyUsername.CustomizationFormText = "Current Proxy User Name";
            this.layoutControlItemCurrentProxyUsername.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemCurrentProxyUsername.Name = "layoutControlItemCurrentProxyUsername";
            this.layoutControlItemCurrentProxyUsername.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItemCurrentProxyUsername.Text = "Proxy User Name";
            this.layoutControlItemCurrentProxyUsername.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItemCurrentProxyPassword
            // 
            this.layoutControlItemCurrentProxyPassword.Control = this.tedtCurrentProxyPassword;
            this.layoutControlItemCurrentProxyPassword.CustomizationFormText = "Current Proxy Password";
            this.layoutControlItemCurrentProxyPassword.Location = new System.Drawing.Point(370, 48);
            this.layoutControlItemCurrentProxyPassword.Name = "layoutControlItemCurrentProxyPassword";
            this.layoutControlItemCurrentProxyPassword.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItemCurrentProxyPassword.Text = "Proxy Password";
            this.layoutControlItemCurrentProxyPassword.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItemCurrentSMSFooter
            // 
            this.layoutControlItemCurrentSMSFooter.Control = this.tedtCurrentSMSFooter;
            this.layoutControlItemCurrentSMSFooter.CustomizationFormText = "Current SMS Footer";
            this.layoutControlItemCurrentSMSFooter.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemCurrentSMSFooter.Name = "layoutControlItemCurrentSMSFooter";
            this.layoutControlItemCurrentSMSFooter.Size = new System.Drawing.Size(740, 24);
            this.layoutControlItemCurrentSMSFooter.Text = "SMS Footer";
            this.layoutControlItemCurrentSMSFooter.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItemCurrentAutoPrint
            // 
            this.layoutControlItemCurrentAutoPrint.Control = this.chkCurrentAutoPrint;
            this.layoutControlItemCurrentAutoPrint.CustomizationFormText = "layoutControlItemCurrentAutoPrint";
            this.layoutControlItemCurrentAutoPrint.Location = new System.Drawing.Point(370, 0);
            this.layoutControlItemCurrentAutoPrint.Name = "layoutControlItemCurrentAutoPrint";
            this.layoutControlItemCurrentAutoPrint.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItemCurrentAutoPrint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCurrentAutoPrint.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(740, 345);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConfiguration";
            this.Text = "Configuration";
            this.Load += new System.EventHandler(this.frmConfiguration_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerBaseForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCurrentAutoPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCurrentProxyPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCurrentProxyUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCurrentEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCurrentEmailUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCurrentUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMessageExpiryDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditClearHistoryDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSaveCustomerHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtProxyPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtProxyUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtProxyServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSaveNonCustomerHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtEmailUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgrpDeliveryMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtGatewayURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCurrentSMSFooter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProxySettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserEmailName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserEmailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGatewayURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGatewayUserID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGatewayPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearHistoryDaysLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearHistoryDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveNonCustomerHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveCustomerHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultMessageExpiryDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCurrentUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentEmailUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentEmailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentProxyUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentProxyPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentSMSFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentAutoPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.RadioGroup rgrpDeliveryMethod;
        private DevExpress.XtraEditors.TextEdit tedtPassword;
        private DevExpress.XtraEditors.TextEdit tedtUserID;
        private DevExpress.XtraEditors.TextEdit tedtGatewayURL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryMethod;
        private DevExpress.XtraEditors.TextEdit tedtEmailAddress;
        private DevExpress.XtraEditors.TextEdit tedtEmailUser;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserEmailName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserEmailAddress;
        private DevExpress.XtraEditors.TextEdit tedtProxyPassword;
        private DevExpress.XtraEditors.TextEdit tedtProxyUserName;
        private DevExpress.XtraEditors.TextEdit tedtProxyServer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEditClearHistoryDays;
        private DevExpress.XtraEditors.CheckEdit checkEditSaveCustomerHistory;
        private DevExpress.XtraEditors.CheckEdit checkEditSaveNonCustomerHistory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSaveNonCustomerHistory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSaveCustomerHistory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClearHistoryDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClearHistoryDaysLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProxySettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProxyServer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProxyUsername;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProxyPassword;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGatewayURL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGatewayUserID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGatewayPassword;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SpinEdit spinEditMessageExpiryDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDefaultMessageExpiryDays;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit tedtCurrentUsername;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCurrentUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLocalUsername;
        private DevExpress.XtraEditors.CheckEdit chkCurrentAutoPrint;
        private DevExpress.XtraEditors.TextEdit tedtCurrentProxyPassword;
        private DevExpress.XtraEditors.TextEdit tedtCurrentProxyUsername;
        private DevExpress.XtraEditors.TextEdit tedtCurrentEmailAddress;
        private DevExpress.XtraEditors.TextEdit tedtCurrentEmailUsername;
        private DevExpress.XtraEditors.TextEdit tedtCurrentSMSFooter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrentEmailUsername;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrentEmailAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrentProxyUsername;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrentProxyPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrentSMSFooter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrentAutoPrint;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    }
}
