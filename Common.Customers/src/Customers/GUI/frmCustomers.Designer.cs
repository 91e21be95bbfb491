using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Customers.GUI
{
	internal partial class frmCustomers : XtraForm
	{
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCustomers));
			this.btnOK = new SimpleButton();
			this.btnCancel = new SimpleButton();
			this.panelFooter = new PanelControl();
			this.styleController1 = new StyleController();
			this.chkPrintStatements = new CheckEdit();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.tedtSalutation = new TextEdit();
			this.barManager1 = new DevExpress.XtraBars.BarManager();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imageListPopupMenu = new ImageList();
			this.barButtonItemPopupAdd = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.btnOwnerDelete = new SimpleButton();
			this.btnRefDelete = new SimpleButton();
			this.btnOwnerEdit = new SimpleButton();
			this.chkRDCheques = new CheckEdit();
			this.btnOwnerAdd = new SimpleButton();
			this.btnRefEdit = new SimpleButton();
			this.gridOwners = new DevExpress.XtraGrid.GridControl();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcDirName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDirTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tedtAuditorTelephone = new TextEdit();
			this.tedtYearAccOpened = new TextEdit();
			this.gridTradeRef = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcRefName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcRefTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcRefContact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tedtAuditorContact = new TextEdit();
			this.tedtYearStarted = new TextEdit();
			this.tedtAuditor = new TextEdit();
			this.tedtBankAccNo = new TextEdit();
			this.cboAccountType = new ComboBoxEdit();
			this.cboBankRiskCode = new ComboBoxEdit();
			this.cboTypeOfBusiness = new ComboBoxEdit();
			this.tedtDelivery4 = new TextEdit();
			this.tedtPurchasesEmail = new TextEdit();
			this.tedtBankTelephone = new TextEdit();
			this.btnRefAdd = new SimpleButton();
			this.tedtBankContact = new TextEdit();
			this.tedtDelivery3 = new TextEdit();
			this.tedtWebAddress = new TextEdit();
			this.tedtBranchCode = new TextEdit();
			this.tedtDelivery2 = new TextEdit();
			this.chkSMSOptOut = new CheckEdit();
			this.tedtBranchName = new TextEdit();
			this.tedtDelivery1 = new TextEdit();
			this.tedtPurchases = new TextEdit();
			this.tedtBank = new TextEdit();
			this.tedtAddress4 = new TextEdit();
			this.cedtAutoDiscount = new CalcEdit();
			this.tedtAddress3 = new TextEdit();
			this.tedtAccountsEmail = new TextEdit();
			this.tedtAddress2 = new TextEdit();
			this.chkCheckTerms = new CheckEdit();
			this.tedtAddress1 = new TextEdit();
			this.label19 = new Label();
			this.tedtCellular = new TextEdit();
			this.label17 = new Label();
			this.tedtAccounts = new TextEdit();
			this.label22 = new Label();
			this.tedtPOBox4 = new TextEdit();
			this.ledtArea = new LookUpEdit();
			this.tedtPOBox3 = new TextEdit();
			this.chkChargeTax = new CheckEdit();
			this.tedtPOBox2 = new TextEdit();
			this.tedtEmail = new TextEdit();
			this.tedtPOBox1 = new TextEdit();
			this.cedtSettlementDiscount = new CalcEdit();
			this.tedtRegistration = new TextEdit();
			this.tedtFax = new TextEdit();
			this.tedtTradingName = new TextEdit();
			this.ledtGroup = new LookUpEdit();
			this.tedtPhone2 = new TextEdit();
			this.cedtInterestRate = new CalcEdit();
			this.tedtDescription = new TextEdit();
			this.tedtPhone1 = new TextEdit();
			this.tedtTaxNo = new TextEdit();
			this.cedtCreditLimit = new CalcEdit();
			this.tedtCustomerCode = new TextEdit();
			this.chkBlocked = new CheckEdit();
			this.cboTerms = new ComboBoxEdit();
			this.tedtCustomerName = new TextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.tabbedControlGroupContactDetails = new DevExpress.XtraLayout.TabbedControlGroup();
			this.layoutControlGroupCustomer = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemBlocked = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemCustomerCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTradingName = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupRegistrationDetails = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemTaxNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRegistration = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupGrouping = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemGroup = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemArea = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupAccount = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemTerms = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemCreditLimit = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInterestRate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSettlementDiscount = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAutomaticDiscount = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupOther = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemPrintStatements = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemCheckTerms = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemChargeTax = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSalutation = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupOtherDetails = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupContactDetailsInfo = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemDoNotSMS = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemEmail = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTelephone1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTelephone2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemFax = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemCellular = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemWebAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupAddresses = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemPOBox1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemPOBox2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemPOBox3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemPOBox4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemPostalAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemPhysicalAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAddress3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAddress4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDeliveryAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDelivery1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDelivery2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDelivery3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDelivery4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlGroupContactPersons = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemAccountsEmail = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemPurchasesName = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemPurchasesEmail = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAccountsName = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlGroupBankDetails = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupBankOther = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemBankRiskCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBankTelephone = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBankContact = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRDCheques = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupBank = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemBank = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBranchCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBankAccountNo = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBankAccountType = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBranchName = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBankYearOpened = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlReferences = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupTradeReferences = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemTradeReferences = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTradeRefAdd = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTradeRefEdit = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTradeRefDelete = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupOwnership = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemOwnership = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOwnerAdd = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOwnerEdit = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOwnerDelete = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupBusiness = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemYearStarted = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTypeOfBusiness = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupAuditor = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemAuditor = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAuditorTelephone = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAuditorContact = new DevExpress.XtraLayout.LayoutControlItem();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
			this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
			((ISupportInitialize)(this.panelFooter)).BeginInit();
			this.panelFooter.SuspendLayout();
			((ISupportInitialize)(this.styleController1)).BeginInit();
			((ISupportInitialize)(this.chkPrintStatements.Properties)).BeginInit();
			((ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)(this.tedtSalutation.Properties)).BeginInit();
			((ISupportInitialize)(this.barManager1)).BeginInit();
			((ISupportInitialize)(this.chkRDCheques.Properties)).BeginInit();
			((ISupportInitialize)(this.gridOwners)).BeginInit();
			((ISupportInitialize)(this.gridView2)).BeginInit();
			((ISupportInitialize)(this.tedtAuditorTelephone.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtYearAccOpened.Properties)).BeginInit();
			((ISupportInitialize)(this.gridTradeRef)).BeginInit();
			((ISupportInitialize)(this.gridView1)).BeginInit();
			((ISupportInitialize)(this.tedtAuditorContact.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtYearStarted.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtAuditor.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtBankAccNo.Properties)).BeginInit();
			((ISupportInitialize)(this.cboAccountType.Properties)).BeginInit();
			((ISupportInitialize)(this.cboBankRiskCode.Properties)).BeginInit();
			((ISupportInitialize)(this.cboTypeOfBusiness.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtDelivery4.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtPurchasesEmail.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtBankTelephone.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtBankContact.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtDelivery3.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtWebAddress.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtBranchCode.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtDelivery2.Properties)).BeginInit();
			((ISupportInitialize)(this.chkSMSOptOut.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtBranchName.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtDelivery1.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtPurchases.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtBank.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtAddress4.Properties)).BeginInit();
			((ISupportInitialize)(this.cedtAutoDiscount.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtAddress3.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtAccountsEmail.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtAddress2.Properties)).BeginInit();
			((ISupportInitialize)(this.chkCheckTerms.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtAddress1.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtCellular.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtAccounts.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtPOBox4.Properties)).BeginInit();
			((ISupportInitialize)(this.ledtArea.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtPOBox3.Properties)).BeginInit();
			((ISupportInitialize)(this.chkChargeTax.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtPOBox2.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtEmail.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtPOBox1.Properties)).BeginInit();
			((ISupportInitialize)(this.cedtSettlementDiscount.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtRegistration.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtFax.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtTradingName.Properties)).BeginInit();
			((ISupportInitialize)(this.ledtGroup.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtPhone2.Properties)).BeginInit();
			((ISupportInitialize)(this.cedtInterestRate.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtDescription.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtPhone1.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtTaxNo.Properties)).BeginInit();
			((ISupportInitialize)(this.cedtCreditLimit.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtCustomerCode.Properties)).BeginInit();
			((ISupportInitialize)(this.chkBlocked.Properties)).BeginInit();
			((ISupportInitialize)(this.cboTerms.Properties)).BeginInit();
			((ISupportInitialize)(this.tedtCustomerName.Properties)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((ISupportInitialize)(this.tabbedControlGroupContactDetails)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupCustomer)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemBlocked)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemCustomerCode)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemCustomerName)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemTradingName)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemDescription)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupRegistrationDetails)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemTaxNumber)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemRegistration)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupGrouping)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemGroup)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemArea)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupAccount)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemTerms)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemCreditLimit)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemInterestRate)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemSettlementDiscount)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemAutomaticDiscount)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupOther)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemPrintStatements)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemCheckTerms)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemChargeTax)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemSalutation)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupOtherDetails)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupContactDetailsInfo)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemDoNotSMS)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemEmail)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemTelephone1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemTelephone2)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemFax)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemCellular)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemWebAddress)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupAddresses)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemPOBox1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemPOBox2)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemPOBox3)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemPOBox4)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemPostalAddress)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemPhysicalAddress)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemAddress1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemAddress2)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemAddress3)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemAddress4)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemDeliveryAddress)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemDelivery1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemDelivery2)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemDelivery3)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemDelivery4)).BeginInit();
			((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupContactPersons)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemAccountsEmail)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemPurchasesName)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemPurchasesEmail)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemAccountsName)).BeginInit();
			((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupBankDetails)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupBankOther)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemBankRiskCode)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemBankTelephone)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemBankContact)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemRDCheques)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupBank)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemBank)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemBranchCode)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemBankAccountNo)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemBankAccountType)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemBranchName)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemBankYearOpened)).BeginInit();
			((ISupportInitialize)(this.layoutControlReferences)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupTradeReferences)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemTradeReferences)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemTradeRefAdd)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemTradeRefEdit)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemTradeRefDelete)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupOwnership)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemOwnership)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemOwnerAdd)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemOwnerEdit)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemOwnerDelete)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupBusiness)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemYearStarted)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemTypeOfBusiness)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroupAuditor)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemAuditor)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemAuditorTelephone)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemAuditorContact)).BeginInit();
			((ISupportInitialize)(this.popupMenu1)).BeginInit();
			((ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(360, 8);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "&Ok";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(440, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// panelFooter
			// 
			this.panelFooter.Controls.Add(this.btnCancel);
			this.panelFooter.Controls.Add(this.btnOK);
			this.panelFooter.Dock = DockStyle.Bottom;
			this.panelFooter.Location = new System.Drawing.Point(0, 486);
			this.panelFooter.Name = "panelFooter";
			this.panelFooter.Size = new System.Drawing.Size(522, 40);
			this.panelFooter.TabIndex = 1;
			// 
			// chkPrintStatements
			// 
			this.chkPrintStatements.EditValue = true;
			this.chkPrintStatements.Location = new System.Drawing.Point(36, 213);
			this.chkPrintStatements.Name = "chkPrintStatements";
			this.chkPrintStatements.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.chkPrintStatements.Properties.Caption = "Print Statements";
			this.chkPrintStatements.Size = new System.Drawing.Size(202, 19);
			this.chkPrintStatements.StyleController = this.layoutControl1;
			this.chkPrintStatements.TabIndex = 2;
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.tedtSalutation);
			this.layoutControl1.Controls.Add(this.chkPrintStatements);
			this.layoutControl1.Controls.Add(this.cedtAutoDiscount);
			this.layoutControl1.Controls.Add(this.chkCheckTerms);
			this.layoutControl1.Controls.Add(this.ledtArea);
			this.layoutControl1.Controls.Add(this.chkChargeTax);
			this.layoutControl1.Controls.Add(this.cedtSettlementDiscount);
			this.layoutControl1.Controls.Add(this.tedtRegistration);
			this.layoutControl1.Controls.Add(this.tedtTradingName);
			this.layoutControl1.Controls.Add(this.ledtGroup);
			this.layoutControl1.Controls.Add(this.cedtInterestRate);
			this.layoutControl1.Controls.Add(this.tedtDescription);
			this.layoutControl1.Controls.Add(this.tedtTaxNo);
			this.layoutControl1.Controls.Add(this.cedtCreditLimit);
			this.layoutControl1.Controls.Add(this.tedtCustomerCode);
			this.layoutControl1.Controls.Add(this.chkBlocked);
			this.layoutControl1.Controls.Add(this.cboTerms);
			this.layoutControl1.Controls.Add(this.tedtCustomerName);
			this.layoutControl1.Controls.Add(this.btnOwnerDelete);
			this.layoutControl1.Controls.Add(this.btnRefDelete);
			this.layoutControl1.Controls.Add(this.btnOwnerEdit);
			this.layoutControl1.Controls.Add(this.chkRDCheques);
			this.layoutControl1.Controls.Add(this.btnOwnerAdd);
			this.layoutControl1.Controls.Add(this.btnRefEdit);
			this.layoutControl1.Controls.Add(this.gridOwners);
			this.layoutControl1.Controls.Add(this.tedtAuditorTelephone);
			this.layoutControl1.Controls.Add(this.tedtYearAccOpened);
			this.layoutControl1.Controls.Add(this.gridTradeRef);
			this.layoutControl1.Controls.Add(this.tedtAuditorContact);
			this.layoutControl1.Controls.Add(this.tedtYearStarted);
			this.layoutControl1.Controls.Add(this.tedtAuditor);
			this.layoutControl1.Controls.Add(this.tedtBankAccNo);
			this.layoutControl1.Controls.Add(this.cboAccountType);
			this.layoutControl1.Controls.Add(this.cboBankRiskCode);
			this.layoutControl1.Controls.Add(this.cboTypeOfBusiness);
			this.layoutControl1.Controls.Add(this.tedtDelivery4);
			this.layoutControl1.Controls.Add(this.tedtPurchasesEmail);
			this.layoutControl1.Controls.Add(this.tedtBankTelephone);
			this.layoutControl1.Controls.Add(this.btnRefAdd);
			this.layoutControl1.Controls.Add(this.tedtBankContact);
			this.layoutControl1.Controls.Add(this.tedtDelivery3);
			this.layoutControl1.Controls.Add(this.tedtWebAddress);
			this.layoutControl1.Controls.Add(this.tedtBranchCode);
			this.layoutControl1.Controls.Add(this.tedtDelivery2);
			this.layoutControl1.Controls.Add(this.chkSMSOptOut);
			this.layoutControl1.Controls.Add(this.tedtBranchName);
			this.layoutControl1.Controls.Add(this.tedtDelivery1);
			this.layoutControl1.Controls.Add(this.tedtPurchases);
			this.layoutControl1.Controls.Add(this.tedtBank);
			this.layoutControl1.Controls.Add(this.tedtAddress4);
			this.layoutControl1.Controls.Add(this.tedtAddress3);
			this.layoutControl1.Controls.Add(this.tedtAccountsEmail);
			this.layoutControl1.Controls.Add(this.tedtAddress2);
			this.layoutControl1.Controls.Add(this.tedtAddress1);
			this.layoutControl1.Controls.Add(this.label19);
			this.layoutControl1.Controls.Add(this.tedtCellular);
			this.layoutControl1.Controls.Add(this.label17);
			this.layoutControl1.Controls.Add(this.tedtAccounts);
			this.layoutControl1.Controls.Add(this.label22);
			this.layoutControl1.Controls.Add(this.tedtPOBox4);
			this.layoutControl1.Controls.Add(this.tedtPOBox3);
			this.layoutControl1.Controls.Add(this.tedtPOBox2);
			this.layoutControl1.Controls.Add(this.tedtEmail);
			this.layoutControl1.Controls.Add(this.tedtPOBox1);
			this.layoutControl1.Controls.Add(this.tedtFax);
			this.layoutControl1.Controls.Add(this.tedtPhone2);
			this.layoutControl1.Controls.Add(this.tedtPhone1);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(522, 486);
			this.layoutControl1.TabIndex = 2;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// tedtSalutation
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtSalutation, ErrorIconAlignment.MiddleRight);
			this.tedtSalutation.Location = new System.Drawing.Point(108, 93);
			this.tedtSalutation.MenuManager = this.barManager1;
			this.tedtSalutation.Name = "tedtSalutation";
			this.tedtSalutation.Size = new System.Drawing.Size(373, 20);
			this.tedtSalutation.StyleController = this.layoutControl1;
			this.tedtSalutation.TabIndex = 15;
			// 
			// barManager1
			// 
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageListPopupMenu;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemPopupAdd,
            this.barButtonItem2,
            this.barButtonItem3});
			this.barManager1.MaxItemId = 3;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(522, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 526);
			this.barDockControlBottom.Size = new System.Drawing.Size(522, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 526);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(522, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 526);
			// 
			// imageListPopupMenu
			// 
			this.imageListPopupMenu.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPopupMenu.ImageStream")));
			this.imageListPopupMenu.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListPopupMenu.Images.SetKeyName(0, "Copy.ico");
			this.imageListPopupMenu.Images.SetKeyName(1, "Cut.ico");
			this.imageListPopupMenu.Images.SetKeyName(2, "Paste.ico");
			this.imageListPopupMenu.Images.SetKeyName(3, "Add.ico");
			this.imageListPopupMenu.Images.SetKeyName(4, "Delete.ico");
			this.imageListPopupMenu.Images.SetKeyName(5, "Edit Pen.ico");
			// 
			// barButtonItemPopupAdd
			// 
			this.barButtonItemPopupAdd.Caption = "Add";
			this.barButtonItemPopupAdd.Id = 0;
			this.barButtonItemPopupAdd.ImageIndex = 3;
			this.barButtonItemPopupAdd.Name = "barButtonItemPopupAdd";
			this.barButtonItemPopupAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPopupAdd_ItemClick);
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "Edit";
			this.barButtonItem2.Id = 1;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "Delete";
			this.barButtonItem3.Id = 2;
			this.barButtonItem3.Name = "barButtonItem3";
			// 
			// btnOwnerDelete
			// 
			this.btnOwnerDelete.Enabled = false;
			this.btnOwnerDelete.Location = new System.Drawing.Point(394, 286);
			this.btnOwnerDelete.Name = "btnOwnerDelete";
			this.btnOwnerDelete.Size = new System.Drawing.Size(75, 22);
			this.btnOwnerDelete.StyleController = this.layoutControl1;
			this.btnOwnerDelete.TabIndex = 3;
			this.btnOwnerDelete.Text = "Delete";
			this.btnOwnerDelete.Click += new EventHandler(this.btnOwnerDelete_Click);
			// 
			// btnRefDelete
			// 
			this.btnRefDelete.Enabled = false;
			this.btnRefDelete.Location = new System.Drawing.Point(394, 407);
			this.btnRefDelete.Name = "btnRefDelete";
			this.btnRefDelete.Size = new System.Drawing.Size(75, 22);
			this.btnRefDelete.StyleController = this.layoutControl1;
			this.btnRefDelete.TabIndex = 3;
			this.btnRefDelete.Text = "Delete";
			this.btnRefDelete.Click += new EventHandler(this.btnRefDelete_Click);
			// 
			// btnOwnerEdit
			// 
			this.btnOwnerEdit.Enabled = false;
			this.btnOwnerEdit.Location = new System.Drawing.Point(394, 260);
			this.btnOwnerEdit.Name = "btnOwnerEdit";
			this.btnOwnerEdit.Size = new System.Drawing.Size(75, 22);
			this.btnOwnerEdit.StyleController = this.layoutControl1;
			this.btnOwnerEdit.TabIndex = 2;
			this.btnOwnerEdit.Text = "Edit";
			this.btnOwnerEdit.Click += new EventHandler(this.btnOwnerEdit_Click);
			// 
			// chkRDCheques
			// 
			this.dxErrorProvider1.SetIconAlignment(this.chkRDCheques, ErrorIconAlignment.MiddleRight);
			this.chkRDCheques.Location = new System.Drawing.Point(254, 263);
			this.chkRDCheques.Name = "chkRDCheques";
			this.chkRDCheques.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.chkRDCheques.Properties.Caption = "RD Cheques";
			this.chkRDCheques.Size = new System.Drawing.Size(215, 19);
			this.chkRDCheques.StyleController = this.layoutControl1;
			this.chkRDCheques.TabIndex = 8;
			// 
			// btnOwnerAdd
			// 
			this.btnOwnerAdd.Location = new System.Drawing.Point(394, 234);
			this.btnOwnerAdd.Name = "btnOwnerAdd";
			this.btnOwnerAdd.Size = new System.Drawing.Size(75, 22);
			this.btnOwnerAdd.StyleController = this.layoutControl1;
			this.btnOwnerAdd.TabIndex = 1;
			this.btnOwnerAdd.Text = "Add";
			this.btnOwnerAdd.Click += new EventHandler(this.btnOwnerAdd_Click);
			// 
			// btnRefEdit
			// 
			this.btnRefEdit.Enabled = false;
			this.btnRefEdit.Location = new System.Drawing.Point(394, 381);
			this.btnRefEdit.Name = "btnRefEdit";
			this.btnRefEdit.Size = new System.Drawing.Size(75, 22);
			this.btnRefEdit.StyleController = this.layoutControl1;
			this.btnRefEdit.TabIndex = 2;
			this.btnRefEdit.Text = "Edit";
			this.btnRefEdit.Click += new EventHandler(this.btnRefEdit_Click);
			// 
			// gridOwners
			// 
			this.gridOwners.Location = new System.Drawing.Point(36, 234);
			this.gridOwners.MainView = this.gridView2;
			this.gridOwners.Name = "gridOwners";
			this.gridOwners.Size = new System.Drawing.Size(354, 74);
			this.gridOwners.TabIndex = 0;
			this.gridOwners.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
			// 
			// gridView2
			// 
			this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDirName,
            this.gcDirTelephone});
			this.gridView2.GridControl = this.gridOwners;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsBehavior.Editable = false;
			this.gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			// 
			// gcDirName
			// 
			this.gcDirName.Caption = "Name";
			this.gcDirName.FieldName = "Name";
			this.gcDirName.Name = "gcDirName";
			this.gcDirName.Visible = true;
			this.gcDirName.VisibleIndex = 0;
			// 
			// gcDirTelephone
			// 
			this.gcDirTelephone.Caption = "Telephone";
			this.gcDirTelephone.FieldName = "Telephone";
			this.gcDirTelephone.Name = "gcDirTelephone";
			this.gcDirTelephone.Visible = true;
			this.gcDirTelephone.VisibleIndex = 1;
			// 
			// tedtAuditorTelephone
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtAuditorTelephone, ErrorIconAlignment.MiddleRight);
			this.tedtAuditorTelephone.Location = new System.Drawing.Point(120, 167);
			this.tedtAuditorTelephone.Name = "tedtAuditorTelephone";
			this.tedtAuditorTelephone.Properties.MaxLength = 20;
			this.tedtAuditorTelephone.Size = new System.Drawing.Size(130, 20);
			this.tedtAuditorTelephone.StyleController = this.layoutControl1;
			this.tedtAuditorTelephone.TabIndex = 3;
			// 
			// tedtYearAccOpened
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtYearAccOpened, ErrorIconAlignment.MiddleRight);
			this.tedtYearAccOpened.Location = new System.Drawing.Point(338, 172);
			this.tedtYearAccOpened.Name = "tedtYearAccOpened";
			this.tedtYearAccOpened.Properties.DisplayFormat.FormatString = "d";
			this.tedtYearAccOpened.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tedtYearAccOpened.Properties.EditFormat.FormatString = "d";
			this.tedtYearAccOpened.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tedtYearAccOpened.Properties.MaxLength = 4;
			this.tedtYearAccOpened.Size = new System.Drawing.Size(131, 20);
			this.tedtYearAccOpened.StyleController = this.layoutControl1;
			this.tedtYearAccOpened.TabIndex = 7;
			// 
			// gridTradeRef
			// 
			this.gridTradeRef.Location = new System.Drawing.Point(36, 355);
			this.gridTradeRef.MainView = this.gridView1;
			this.gridTradeRef.Name = "gridTradeRef";
			this.gridTradeRef.Size = new System.Drawing.Size(354, 95);
			this.gridTradeRef.TabIndex = 0;
			this.gridTradeRef.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcRefName,
            this.gcRefTelephone,
            this.gcRefContact});
			this.gridView1.GridControl = this.gridTradeRef;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// gcRefName
			// 
			this.gcRefName.Caption = "Name";
			this.gcRefName.FieldName = "Name";
			this.gcRefName.Name = "gcRefName";
			this.gcRefName.Visible = true;
			this.gcRefName.VisibleIndex = 0;
			// 
			// gcRefTelephone
			// 
			this.gcRefTelephone.Caption = "Telephone";
			this.gcRefTelephone.FieldName = "Telephone";
			this.gcRefTelephone.Name = "gcRefTelephone";
			this.gcRefTelephone.Visible = true;
			this.gcRefTelephone.VisibleIndex = 1;
			// 
			// gcRefContact
			// 
			this.gcRefContact.Caption = "Contact";
			this.gcRefContact.FieldName = "Contact";
			this.gcRefContact.Name = "gcRefContact";
			this.gcRefContact.Visible = true;
			this.gcRefContact.VisibleIndex = 2;
			// 
			// tedtAuditorContact
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtAuditorContact, ErrorIconAlignment.MiddleRight);
			this.tedtAuditorContact.Location = new System.Drawing.Point(338, 167);
			this.tedtAuditorContact.Name = "tedtAuditorContact";
			this.tedtAuditorContact.Properties.MaxLength = 40;
			this.tedtAuditorContact.Size = new System.Drawing.Size(131, 20);
			this.tedtAuditorContact.StyleController = this.layoutControl1;
			this.tedtAuditorContact.TabIndex = 5;
			// 
			// tedtYearStarted
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtYearStarted, ErrorIconAlignment.MiddleRight);
			this.tedtYearStarted.Location = new System.Drawing.Point(385, 76);
			this.tedtYearStarted.Name = "tedtYearStarted";
			this.tedtYearStarted.Properties.DisplayFormat.FormatString = "yyyy";
			this.tedtYearStarted.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tedtYearStarted.Properties.EditFormat.FormatString = "yyyy";
			this.tedtYearStarted.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tedtYearStarted.Properties.MaxLength = 4;
			this.tedtYearStarted.Size = new System.Drawing.Size(84, 20);
			this.tedtYearStarted.StyleController = this.layoutControl1;
			this.tedtYearStarted.TabIndex = 3;
			// 
			// tedtAuditor
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtAuditor, ErrorIconAlignment.MiddleRight);
			this.tedtAuditor.Location = new System.Drawing.Point(120, 143);
			this.tedtAuditor.Name = "tedtAuditor";
			this.tedtAuditor.Properties.MaxLength = 50;
			this.tedtAuditor.Size = new System.Drawing.Size(349, 20);
			this.tedtAuditor.StyleController = this.layoutControl1;
			this.tedtAuditor.TabIndex = 1;
			// 
			// tedtBankAccNo
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtBankAccNo, ErrorIconAlignment.MiddleRight);
			this.tedtBankAccNo.Location = new System.Drawing.Point(120, 148);
			this.tedtBankAccNo.Name = "tedtBankAccNo";
			this.tedtBankAccNo.Properties.MaxLength = 10;
			this.tedtBankAccNo.Size = new System.Drawing.Size(349, 20);
			this.tedtBankAccNo.StyleController = this.layoutControl1;
			this.tedtBankAccNo.TabIndex = 7;
			// 
			// cboAccountType
			// 
			this.cboAccountType.EditValue = "Current Account";
			this.dxErrorProvider1.SetIconAlignment(this.cboAccountType, ErrorIconAlignment.MiddleRight);
			this.cboAccountType.Location = new System.Drawing.Point(120, 172);
			this.cboAccountType.Name = "cboAccountType";
			this.cboAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboAccountType.Properties.ImmediatePopup = true;
			this.cboAccountType.Properties.Items.AddRange(new object[] {
            "Current Account",
            "Savings Account",
            "Transmission Account"});
			this.cboAccountType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboAccountType.Size = new System.Drawing.Size(130, 20);
			this.cboAccountType.StyleController = this.layoutControl1;
			this.cboAccountType.TabIndex = 9;
			// 
			// cboBankRiskCode
			// 
			this.cboBankRiskCode.EditValue = "None given";
			this.dxErrorProvider1.SetIconAlignment(this.cboBankRiskCode, ErrorIconAlignment.MiddleRight);
			this.cboBankRiskCode.Location = new System.Drawing.Point(120, 263);
			this.cboBankRiskCode.Name = "cboBankRiskCode";
			this.cboBankRiskCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboBankRiskCode.Properties.ImmediatePopup = true;
			this.cboBankRiskCode.Properties.Items.AddRange(new object[] {
            "None given",
            "A - Undoubted for amount of enquiry",
            "B - Good for amount of enquiry",
            "C - Good for quoted amount strictly for business",
            "D - Fair trade risk for amount of enquiry",
            "E - Figures considered too high",
            "F - Financial position unknown",
            "G - Paper occasionally dishonoured",
            "H - Paper frequently dishonoured"});
			this.cboBankRiskCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboBankRiskCode.Size = new System.Drawing.Size(130, 20);
			this.cboBankRiskCode.StyleController = this.layoutControl1;
			this.cboBankRiskCode.TabIndex = 5;
			// 
			// cboTypeOfBusiness
			// 
			this.cboTypeOfBusiness.EditValue = "Other";
			this.dxErrorProvider1.SetIconAlignment(this.cboTypeOfBusiness, ErrorIconAlignment.MiddleRight);
			this.cboTypeOfBusiness.Location = new System.Drawing.Point(120, 76);
			this.cboTypeOfBusiness.Name = "cboTypeOfBusiness";
			this.cboTypeOfBusiness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboTypeOfBusiness.Properties.ImmediatePopup = true;
			this.cboTypeOfBusiness.Properties.Items.AddRange(new object[] {
            "Public Company",
            "Private Company",
            "Closed Corporation",
            "Sole Proprietor",
            "Partnership",
            "Other"});
			this.cboTypeOfBusiness.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboTypeOfBusiness.Size = new System.Drawing.Size(177, 20);
			this.cboTypeOfBusiness.StyleController = this.layoutControl1;
			this.cboTypeOfBusiness.TabIndex = 1;
			// 
			// tedtDelivery4
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtDelivery4, ErrorIconAlignment.MiddleRight);
			this.tedtDelivery4.Location = new System.Drawing.Point(266, 412);
			this.tedtDelivery4.Name = "tedtDelivery4";
			this.tedtDelivery4.Properties.MaxLength = 40;
			this.tedtDelivery4.Size = new System.Drawing.Size(203, 20);
			this.tedtDelivery4.StyleController = this.layoutControl1;
			this.tedtDelivery4.TabIndex = 14;
			// 
			// tedtPurchasesEmail
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtPurchasesEmail, ErrorIconAlignment.MiddleRight);
			this.tedtPurchasesEmail.Location = new System.Drawing.Point(351, 268);
			this.tedtPurchasesEmail.Name = "tedtPurchasesEmail";
			this.tedtPurchasesEmail.Properties.MaxLength = 50;
			this.tedtPurchasesEmail.Size = new System.Drawing.Size(118, 20);
			this.tedtPurchasesEmail.StyleController = this.layoutControl1;
			this.tedtPurchasesEmail.TabIndex = 7;
			// 
			// tedtBankTelephone
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtBankTelephone, ErrorIconAlignment.MiddleRight);
			this.tedtBankTelephone.Location = new System.Drawing.Point(120, 239);
			this.tedtBankTelephone.Name = "tedtBankTelephone";
			this.tedtBankTelephone.Properties.MaxLength = 20;
			this.tedtBankTelephone.Size = new System.Drawing.Size(130, 20);
			this.tedtBankTelephone.StyleController = this.layoutControl1;
			this.tedtBankTelephone.TabIndex = 1;
			// 
			// btnRefAdd
			// 
			this.btnRefAdd.Location = new System.Drawing.Point(394, 355);
			this.btnRefAdd.Name = "btnRefAdd";
			this.btnRefAdd.Size = new System.Drawing.Size(75, 22);
			this.btnRefAdd.StyleController = this.layoutControl1;
			this.btnRefAdd.TabIndex = 1;
			this.btnRefAdd.Text = "Add";
			this.btnRefAdd.Click += new EventHandler(this.btnRefAdd_Click);
			// 
			// tedtBankContact
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtBankContact, ErrorIconAlignment.MiddleRight);
			this.tedtBankContact.Location = new System.Drawing.Point(338, 239);
			this.tedtBankContact.Name = "tedtBankContact";
			this.tedtBankContact.Properties.MaxLength = 40;
			this.tedtBankContact.Size = new System.Drawing.Size(131, 20);
			this.tedtBankContact.StyleController = this.layoutControl1;
			this.tedtBankContact.TabIndex = 3;
			// 
			// tedtDelivery3
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtDelivery3, ErrorIconAlignment.MiddleRight);
			this.tedtDelivery3.Location = new System.Drawing.Point(266, 388);
			this.tedtDelivery3.Name = "tedtDelivery3";
			this.tedtDelivery3.Properties.MaxLength = 40;
			this.tedtDelivery3.Size = new System.Drawing.Size(203, 20);
			this.tedtDelivery3.StyleController = this.layoutControl1;
			this.tedtDelivery3.TabIndex = 13;
			// 
			// tedtWebAddress
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtWebAddress, ErrorIconAlignment.MiddleRight);
			this.tedtWebAddress.Location = new System.Drawing.Point(120, 339);
			this.tedtWebAddress.Name = "tedtWebAddress";
			this.tedtWebAddress.Properties.MaxLength = 50;
			this.tedtWebAddress.Size = new System.Drawing.Size(119, 20);
			this.tedtWebAddress.StyleController = this.layoutControl1;
			this.tedtWebAddress.TabIndex = 12;
			// 
			// tedtBranchCode
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtBranchCode, ErrorIconAlignment.MiddleRight);
			this.tedtBranchCode.Location = new System.Drawing.Point(120, 124);
			this.tedtBranchCode.Name = "tedtBranchCode";
			this.tedtBranchCode.Properties.MaxLength = 10;
			this.tedtBranchCode.Size = new System.Drawing.Size(349, 20);
			this.tedtBranchCode.StyleController = this.layoutControl1;
			this.tedtBranchCode.TabIndex = 5;
			// 
			// tedtDelivery2
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtDelivery2, ErrorIconAlignment.MiddleRight);
			this.tedtDelivery2.Location = new System.Drawing.Point(266, 364);
			this.tedtDelivery2.Name = "tedtDelivery2";
			this.tedtDelivery2.Properties.MaxLength = 40;
			this.tedtDelivery2.Size = new System.Drawing.Size(203, 20);
			this.tedtDelivery2.StyleController = this.layoutControl1;
			this.tedtDelivery2.TabIndex = 12;
			// 
			// chkSMSOptOut
			// 
			this.chkSMSOptOut.Location = new System.Drawing.Point(36, 292);
			this.chkSMSOptOut.MenuManager = this.barManager1;
			this.chkSMSOptOut.Name = "chkSMSOptOut";
			this.chkSMSOptOut.Properties.Caption = "Do not send SMS";
			this.chkSMSOptOut.Size = new System.Drawing.Size(203, 19);
			this.chkSMSOptOut.StyleController = this.layoutControl1;
			this.chkSMSOptOut.TabIndex = 10;
			// 
			// tedtBranchName
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtBranchName, ErrorIconAlignment.MiddleRight);
			this.tedtBranchName.Location = new System.Drawing.Point(120, 100);
			this.tedtBranchName.Name = "tedtBranchName";
			this.tedtBranchName.Properties.MaxLength = 40;
			this.tedtBranchName.Size = new System.Drawing.Size(349, 20);
			this.tedtBranchName.StyleController = this.layoutControl1;
			this.tedtBranchName.TabIndex = 3;
			// 
			// tedtDelivery1
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtDelivery1, ErrorIconAlignment.MiddleRight);
			this.tedtDelivery1.Location = new System.Drawing.Point(266, 340);
			this.tedtDelivery1.Name = "tedtDelivery1";
			this.tedtDelivery1.Properties.MaxLength = 40;
			this.tedtDelivery1.Size = new System.Drawing.Size(203, 20);
			this.tedtDelivery1.StyleController = this.layoutControl1;
			this.tedtDelivery1.TabIndex = 11;
			// 
			// tedtPurchases
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtPurchases, ErrorIconAlignment.MiddleRight);
			this.tedtPurchases.Location = new System.Drawing.Point(351, 292);
			this.tedtPurchases.Name = "tedtPurchases";
			this.tedtPurchases.Properties.MaxLength = 30;
			this.tedtPurchases.Size = new System.Drawing.Size(118, 20);
			this.tedtPurchases.StyleController = this.layoutControl1;
			this.tedtPurchases.TabIndex = 5;
			// 
			// tedtBank
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtBank, ErrorIconAlignment.MiddleRight);
			this.tedtBank.Location = new System.Drawing.Point(120, 76);
			this.tedtBank.Name = "tedtBank";
			this.tedtBank.Properties.MaxLength = 40;
			this.tedtBank.Size = new System.Drawing.Size(349, 20);
			this.tedtBank.StyleController = this.layoutControl1;
			this.tedtBank.TabIndex = 1;
			// 
			// tedtAddress4
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtAddress4, ErrorIconAlignment.MiddleRight);
			this.tedtAddress4.Location = new System.Drawing.Point(266, 292);
			this.tedtAddress4.Name = "tedtAddress4";
			this.tedtAddress4.Properties.MaxLength = 40;
			this.tedtAddress4.Size = new System.Drawing.Size(203, 20);
			this.tedtAddress4.StyleController = this.layoutControl1;
			this.tedtAddress4.TabIndex = 9;
			// 
			// cedtAutoDiscount
			// 
			this.cedtAutoDiscount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.dxErrorProvider1.SetIconAlignment(this.cedtAutoDiscount, ErrorIconAlignment.MiddleRight);
			this.cedtAutoDiscount.Location = new System.Drawing.Point(120, 375);
			this.cedtAutoDiscount.Name = "cedtAutoDiscount";
			this.cedtAutoDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cedtAutoDiscount.Properties.DisplayFormat.FormatString = "N";
			this.cedtAutoDiscount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cedtAutoDiscount.Properties.EditFormat.FormatString = "N";
			this.cedtAutoDiscount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cedtAutoDiscount.Properties.Mask.EditMask = "#0.00";
			this.cedtAutoDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.cedtAutoDiscount.Properties.MaxLength = 5;
			this.cedtAutoDiscount.Properties.Precision = 2;
			this.cedtAutoDiscount.Size = new System.Drawing.Size(118, 20);
			this.cedtAutoDiscount.StyleController = this.layoutControl1;
			this.cedtAutoDiscount.TabIndex = 9;
			this.cedtAutoDiscount.KeyPress += new KeyPressEventHandler(this.ValidateAmount);
			this.cedtAutoDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatePercentage);
			// 
			// tedtAddress3
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtAddress3, ErrorIconAlignment.MiddleRight);
			this.tedtAddress3.Location = new System.Drawing.Point(266, 268);
			this.tedtAddress3.Name = "tedtAddress3";
			this.tedtAddress3.Properties.MaxLength = 40;
			this.tedtAddress3.Size = new System.Drawing.Size(203, 20);
			this.tedtAddress3.StyleController = this.layoutControl1;
			this.tedtAddress3.TabIndex = 8;
			// 
			// tedtAccountsEmail
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtAccountsEmail, ErrorIconAlignment.MiddleRight);
			this.tedtAccountsEmail.Location = new System.Drawing.Point(351, 220);
			this.tedtAccountsEmail.Name = "tedtAccountsEmail";
			this.tedtAccountsEmail.Properties.MaxLength = 50;
			this.tedtAccountsEmail.Size = new System.Drawing.Size(118, 20);
			this.tedtAccountsEmail.StyleController = this.layoutControl1;
			this.tedtAccountsEmail.TabIndex = 3;
			// 
			// tedtAddress2
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtAddress2, ErrorIconAlignment.MiddleRight);
			this.tedtAddress2.Location = new System.Drawing.Point(266, 244);
			this.tedtAddress2.Name = "tedtAddress2";
			this.tedtAddress2.Properties.MaxLength = 40;
			this.tedtAddress2.Size = new System.Drawing.Size(203, 20);
			this.tedtAddress2.StyleController = this.layoutControl1;
			this.tedtAddress2.TabIndex = 7;
			// 
			// chkCheckTerms
			// 
			this.chkCheckTerms.EditValue = true;
			this.chkCheckTerms.Location = new System.Drawing.Point(36, 190);
			this.chkCheckTerms.Name = "chkCheckTerms";
			this.chkCheckTerms.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.chkCheckTerms.Properties.Caption = "Check Terms";
			this.chkCheckTerms.Size = new System.Drawing.Size(202, 19);
			this.chkCheckTerms.StyleController = this.layoutControl1;
			this.chkCheckTerms.TabIndex = 1;
			// 
			// tedtAddress1
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtAddress1, ErrorIconAlignment.MiddleRight);
			this.tedtAddress1.Location = new System.Drawing.Point(266, 220);
			this.tedtAddress1.Name = "tedtAddress1";
			this.tedtAddress1.Properties.MaxLength = 40;
			this.tedtAddress1.Size = new System.Drawing.Size(203, 20);
			this.tedtAddress1.StyleController = this.layoutControl1;
			this.tedtAddress1.TabIndex = 6;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(266, 316);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(203, 20);
			this.label19.TabIndex = 10;
			this.label19.Text = "Delivery Address";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tedtCellular
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtCellular, ErrorIconAlignment.MiddleRight);
			this.tedtCellular.Location = new System.Drawing.Point(120, 268);
			this.tedtCellular.Name = "tedtCellular";
			this.tedtCellular.Properties.MaxLength = 20;
			this.tedtCellular.Size = new System.Drawing.Size(119, 20);
			this.tedtCellular.StyleController = this.layoutControl1;
			this.tedtCellular.TabIndex = 9;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(266, 196);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(203, 20);
			this.label17.TabIndex = 5;
			this.label17.Text = "Physical Address";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tedtAccounts
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtAccounts, ErrorIconAlignment.MiddleRight);
			this.tedtAccounts.Location = new System.Drawing.Point(351, 196);
			this.tedtAccounts.Name = "tedtAccounts";
			this.tedtAccounts.Properties.MaxLength = 30;
			this.tedtAccounts.Size = new System.Drawing.Size(118, 20);
			this.tedtAccounts.StyleController = this.layoutControl1;
			this.tedtAccounts.TabIndex = 1;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(266, 76);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(203, 20);
			this.label22.TabIndex = 0;
			this.label22.Text = "Postal Address";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tedtPOBox4
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtPOBox4, ErrorIconAlignment.MiddleRight);
			this.tedtPOBox4.Location = new System.Drawing.Point(266, 172);
			this.tedtPOBox4.Name = "tedtPOBox4";
			this.tedtPOBox4.Properties.MaxLength = 40;
			this.tedtPOBox4.Size = new System.Drawing.Size(203, 20);
			this.tedtPOBox4.StyleController = this.layoutControl1;
			this.tedtPOBox4.TabIndex = 4;
			// 
			// ledtArea
			// 
			this.dxErrorProvider1.SetIconAlignment(this.ledtArea, ErrorIconAlignment.MiddleRight);
			this.ledtArea.Location = new System.Drawing.Point(120, 430);
			this.ledtArea.Name = "ledtArea";
			this.ledtArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ledtArea.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AreaCode", "Area"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", 40, "Description")});
			this.ledtArea.Properties.DisplayMember = "AreaCode";
			this.ledtArea.Properties.NullText = "[Select an area]";
			this.ledtArea.Properties.ValueMember = "AreaID";
			this.ledtArea.Size = new System.Drawing.Size(349, 20);
			this.ledtArea.StyleController = this.layoutControl1;
			this.ledtArea.TabIndex = 3;
			this.ledtArea.MouseUp += new MouseEventHandler(this.ledtArea_MouseUp);
			// 
			// tedtPOBox3
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtPOBox3, ErrorIconAlignment.MiddleRight);
			this.tedtPOBox3.Location = new System.Drawing.Point(266, 148);
			this.tedtPOBox3.Name = "tedtPOBox3";
			this.tedtPOBox3.Properties.MaxLength = 40;
			this.tedtPOBox3.Size = new System.Drawing.Size(203, 20);
			this.tedtPOBox3.StyleController = this.layoutControl1;
			this.tedtPOBox3.TabIndex = 3;
			// 
			// chkChargeTax
			// 
			this.chkChargeTax.EditValue = true;
			this.chkChargeTax.Location = new System.Drawing.Point(36, 167);
			this.chkChargeTax.Name = "chkChargeTax";
			this.chkChargeTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.chkChargeTax.Properties.Caption = "Charge Tax";
			this.chkChargeTax.Size = new System.Drawing.Size(202, 19);
			this.chkChargeTax.StyleController = this.layoutControl1;
			this.chkChargeTax.TabIndex = 0;
			// 
			// tedtPOBox2
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtPOBox2, ErrorIconAlignment.MiddleRight);
			this.tedtPOBox2.Location = new System.Drawing.Point(266, 124);
			this.tedtPOBox2.Name = "tedtPOBox2";
			this.tedtPOBox2.Properties.MaxLength = 40;
			this.tedtPOBox2.Size = new System.Drawing.Size(203, 20);
			this.tedtPOBox2.StyleController = this.layoutControl1;
			this.tedtPOBox2.TabIndex = 2;
			// 
			// tedtEmail
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtEmail, ErrorIconAlignment.MiddleRight);
			this.tedtEmail.Location = new System.Drawing.Point(120, 315);
			this.tedtEmail.Name = "tedtEmail";
			this.tedtEmail.Properties.MaxLength = 50;
			this.tedtEmail.Size = new System.Drawing.Size(119, 20);
			this.tedtEmail.StyleController = this.layoutControl1;
			this.tedtEmail.TabIndex = 7;
			// 
			// tedtPOBox1
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtPOBox1, ErrorIconAlignment.MiddleRight);
			this.tedtPOBox1.Location = new System.Drawing.Point(266, 100);
			this.tedtPOBox1.Name = "tedtPOBox1";
			this.tedtPOBox1.Properties.MaxLength = 40;
			this.tedtPOBox1.Size = new System.Drawing.Size(203, 20);
			this.tedtPOBox1.StyleController = this.layoutControl1;
			this.tedtPOBox1.TabIndex = 1;
			// 
			// cedtSettlementDiscount
			// 
			this.cedtSettlementDiscount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.dxErrorProvider1.SetIconAlignment(this.cedtSettlementDiscount, ErrorIconAlignment.MiddleRight);
			this.cedtSettlementDiscount.Location = new System.Drawing.Point(120, 351);
			this.cedtSettlementDiscount.Name = "cedtSettlementDiscount";
			this.cedtSettlementDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cedtSettlementDiscount.Properties.DisplayFormat.FormatString = "N";
			this.cedtSettlementDiscount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cedtSettlementDiscount.Properties.EditFormat.FormatString = "N";
			this.cedtSettlementDiscount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cedtSettlementDiscount.Properties.Mask.EditMask = "#0.00";
			this.cedtSettlementDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.cedtSettlementDiscount.Properties.MaxLength = 5;
			this.cedtSettlementDiscount.Properties.Precision = 2;
			this.cedtSettlementDiscount.Size = new System.Drawing.Size(118, 20);
			this.cedtSettlementDiscount.StyleController = this.layoutControl1;
			this.cedtSettlementDiscount.TabIndex = 7;
			this.cedtSettlementDiscount.KeyPress += new KeyPressEventHandler(this.ValidateAmount);
			this.cedtSettlementDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatePercentage);
			// 
			// tedtRegistration
			// 
			this.tedtRegistration.EditValue = "";
			this.dxErrorProvider1.SetIconAlignment(this.tedtRegistration, ErrorIconAlignment.MiddleRight);
			this.tedtRegistration.Location = new System.Drawing.Point(120, 100);
			this.tedtRegistration.Name = "tedtRegistration";
			this.tedtRegistration.Size = new System.Drawing.Size(118, 20);
			this.tedtRegistration.StyleController = this.layoutControl1;
			this.tedtRegistration.TabIndex = 3;
			// 
			// tedtFax
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtFax, ErrorIconAlignment.MiddleRight);
			this.tedtFax.Location = new System.Drawing.Point(120, 244);
			this.tedtFax.Name = "tedtFax";
			this.tedtFax.Properties.MaxLength = 20;
			this.tedtFax.Size = new System.Drawing.Size(119, 20);
			this.tedtFax.StyleController = this.layoutControl1;
			this.tedtFax.TabIndex = 5;
			// 
			// tedtTradingName
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtTradingName, ErrorIconAlignment.MiddleRight);
			this.tedtTradingName.Location = new System.Drawing.Point(108, 117);
			this.tedtTradingName.Name = "tedtTradingName";
			this.tedtTradingName.Size = new System.Drawing.Size(373, 20);
			this.tedtTradingName.StyleController = this.layoutControl1;
			this.tedtTradingName.TabIndex = 6;
			// 
			// ledtGroup
			// 
			this.dxErrorProvider1.SetIconAlignment(this.ledtGroup, ErrorIconAlignment.MiddleRight);
			this.ledtGroup.Location = new System.Drawing.Point(120, 406);
			this.ledtGroup.Name = "ledtGroup";
			this.ledtGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ledtGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupCode", "Group"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", 40, "Description")});
			this.ledtGroup.Properties.DisplayMember = "GroupCode";
			this.ledtGroup.Properties.NullText = "[Select a group]";
			this.ledtGroup.Properties.ValueMember = "GroupID";
			this.ledtGroup.Size = new System.Drawing.Size(349, 20);
			this.ledtGroup.StyleController = this.layoutControl1;
			this.ledtGroup.TabIndex = 1;
			this.ledtGroup.MouseUp += new MouseEventHandler(this.ledtGroup_MouseUp);
			// 
			// tedtPhone2
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtPhone2, ErrorIconAlignment.MiddleRight);
			this.tedtPhone2.Location = new System.Drawing.Point(120, 220);
			this.tedtPhone2.Name = "tedtPhone2";
			this.tedtPhone2.Properties.MaxLength = 20;
			this.tedtPhone2.Size = new System.Drawing.Size(119, 20);
			this.tedtPhone2.StyleController = this.layoutControl1;
			this.tedtPhone2.TabIndex = 3;
			// 
			// cedtInterestRate
			// 
			this.cedtInterestRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.dxErrorProvider1.SetIconAlignment(this.cedtInterestRate, ErrorIconAlignment.MiddleRight);
			this.cedtInterestRate.Location = new System.Drawing.Point(120, 327);
			this.cedtInterestRate.Name = "cedtInterestRate";
			this.cedtInterestRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cedtInterestRate.Properties.DisplayFormat.FormatString = "N";
			this.cedtInterestRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cedtInterestRate.Properties.EditFormat.FormatString = "N";
			this.cedtInterestRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cedtInterestRate.Properties.Mask.EditMask = "#0.00";
			this.cedtInterestRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.cedtInterestRate.Properties.MaxLength = 5;
			this.cedtInterestRate.Properties.Precision = 2;
			this.cedtInterestRate.Size = new System.Drawing.Size(118, 20);
			this.cedtInterestRate.StyleController = this.layoutControl1;
			this.cedtInterestRate.TabIndex = 5;
			this.cedtInterestRate.KeyPress += new KeyPressEventHandler(this.ValidateAmount);
			this.cedtInterestRate.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatePercentage);
			// 
			// tedtDescription
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtDescription, ErrorIconAlignment.MiddleRight);
			this.tedtDescription.Location = new System.Drawing.Point(108, 141);
			this.tedtDescription.Name = "tedtDescription";
			this.tedtDescription.Size = new System.Drawing.Size(373, 20);
			this.tedtDescription.StyleController = this.layoutControl1;
			this.tedtDescription.TabIndex = 8;
			// 
			// tedtPhone1
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtPhone1, ErrorIconAlignment.MiddleRight);
			this.tedtPhone1.Location = new System.Drawing.Point(120, 196);
			this.tedtPhone1.Name = "tedtPhone1";
			this.tedtPhone1.Properties.MaxLength = 20;
			this.tedtPhone1.Size = new System.Drawing.Size(119, 20);
			this.tedtPhone1.StyleController = this.layoutControl1;
			this.tedtPhone1.TabIndex = 1;
			// 
			// tedtTaxNo
			// 
			this.tedtTaxNo.EditValue = "";
			this.dxErrorProvider1.SetIconAlignment(this.tedtTaxNo, ErrorIconAlignment.MiddleRight);
			this.tedtTaxNo.Location = new System.Drawing.Point(120, 76);
			this.tedtTaxNo.Name = "tedtTaxNo";
			this.tedtTaxNo.Size = new System.Drawing.Size(118, 20);
			this.tedtTaxNo.StyleController = this.layoutControl1;
			this.tedtTaxNo.TabIndex = 1;
			// 
			// cedtCreditLimit
			// 
			this.cedtCreditLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.dxErrorProvider1.SetIconAlignment(this.cedtCreditLimit, ErrorIconAlignment.MiddleRight);
			this.cedtCreditLimit.Location = new System.Drawing.Point(120, 303);
			this.cedtCreditLimit.Name = "cedtCreditLimit";
			this.cedtCreditLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cedtCreditLimit.Properties.DisplayFormat.FormatString = "N";
			this.cedtCreditLimit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cedtCreditLimit.Properties.EditFormat.FormatString = "N";
			this.cedtCreditLimit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cedtCreditLimit.Properties.MaxLength = 15;
			this.cedtCreditLimit.Properties.Precision = 2;
			this.cedtCreditLimit.Size = new System.Drawing.Size(118, 20);
			this.cedtCreditLimit.StyleController = this.layoutControl1;
			this.cedtCreditLimit.TabIndex = 3;
			this.cedtCreditLimit.KeyPress += new KeyPressEventHandler(this.ValidateAmount);
			// 
			// tedtCustomerCode
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtCustomerCode, ErrorIconAlignment.MiddleRight);
			this.tedtCustomerCode.Location = new System.Drawing.Point(108, 45);
			this.tedtCustomerCode.Name = "tedtCustomerCode";
			this.tedtCustomerCode.Size = new System.Drawing.Size(144, 20);
			this.tedtCustomerCode.StyleController = this.layoutControl1;
			this.tedtCustomerCode.TabIndex = 1;
			this.tedtCustomerCode.EditValueChanged += new EventHandler(this.tedtCustomerCode_EditValueChanged);
			// 
			// chkBlocked
			// 
			this.chkBlocked.Location = new System.Drawing.Point(256, 45);
			this.chkBlocked.Name = "chkBlocked";
			this.chkBlocked.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.chkBlocked.Properties.Caption = "Blocked";
			this.chkBlocked.Size = new System.Drawing.Size(225, 19);
			this.chkBlocked.StyleController = this.layoutControl1;
			this.chkBlocked.TabIndex = 2;
			// 
			// cboTerms
			// 
			this.cboTerms.EditValue = "Current";
			this.dxErrorProvider1.SetIconAlignment(this.cboTerms, ErrorIconAlignment.MiddleRight);
			this.cboTerms.Location = new System.Drawing.Point(120, 279);
			this.cboTerms.Name = "cboTerms";
			this.cboTerms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboTerms.Properties.ImmediatePopup = true;
			this.cboTerms.Properties.Items.AddRange(new object[] {
            "Current",
            "30 Days",
            "60 Days",
            "90 Days",
            "120 Days",
            "150 Days",
            "180 Days"});
			this.cboTerms.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboTerms.Size = new System.Drawing.Size(118, 20);
			this.cboTerms.StyleController = this.layoutControl1;
			this.cboTerms.TabIndex = 1;
			// 
			// tedtCustomerName
			// 
			this.dxErrorProvider1.SetIconAlignment(this.tedtCustomerName, ErrorIconAlignment.MiddleRight);
			this.tedtCustomerName.Location = new System.Drawing.Point(108, 69);
			this.tedtCustomerName.Name = "tedtCustomerName";
			this.tedtCustomerName.Size = new System.Drawing.Size(373, 20);
			this.tedtCustomerName.StyleController = this.layoutControl1;
			this.tedtCustomerName.TabIndex = 4;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupContactDetails});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, -1);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(505, 487);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// tabbedControlGroupContactDetails
			// 
			this.tabbedControlGroupContactDetails.CustomizationFormText = "Tab Contact Details";
			this.tabbedControlGroupContactDetails.Location = new System.Drawing.Point(0, 0);
			this.tabbedControlGroupContactDetails.Name = "tabbedControlGroupContactDetails";
			this.tabbedControlGroupContactDetails.SelectedTabPage = this.layoutControlGroupCustomer;
			this.tabbedControlGroupContactDetails.SelectedTabPageIndex = 0;
			this.tabbedControlGroupContactDetails.Size = new System.Drawing.Size(485, 467);
			this.tabbedControlGroupContactDetails.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupCustomer,
            this.layoutControlGroupOtherDetails,
            this.layoutControlGroupBankDetails,
            this.layoutControlReferences});
			this.tabbedControlGroupContactDetails.Text = "Contact Details";
			// 
			// layoutControlGroupCustomer
			// 
			this.layoutControlGroupCustomer.CustomizationFormText = "Group Customer";
			this.layoutControlGroupCustomer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBlocked,
            this.layoutControlItemCustomerCode,
            this.layoutControlItemCustomerName,
            this.layoutControlItemTradingName,
            this.layoutControlItemDescription,
            this.layoutControlItemSalutation,
            this.layoutControlGroupContactDetailsInfo,
            this.layoutControlGroupGrouping,
            this.layoutControlGroupContactPersons});
			this.layoutControlGroupCustomer.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupCustomer.Name = "layoutControlGroupCustomer";
			this.layoutControlGroupCustomer.Size = new System.Drawing.Size(461, 421);
			this.layoutControlGroupCustomer.Text = "Customer";
			// 
			// layoutControlItemBlocked
			// 
			this.layoutControlItemBlocked.Control = this.chkBlocked;
			this.layoutControlItemBlocked.CustomizationFormText = "Blocked";
			this.layoutControlItemBlocked.Location = new System.Drawing.Point(232, 0);
			this.layoutControlItemBlocked.Name = "layoutControlItemBlocked";
			this.layoutControlItemBlocked.Size = new System.Drawing.Size(229, 24);
			this.layoutControlItemBlocked.Text = "Blocked";
			this.layoutControlItemBlocked.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemBlocked.TextToControlDistance = 0;
			this.layoutControlItemBlocked.TextVisible = false;
			// 
			// layoutControlItemCustomerCode
			// 
			this.layoutControlItemCustomerCode.Control = this.tedtCustomerCode;
			this.layoutControlItemCustomerCode.CustomizationFormText = "Customer Code";
			this.layoutControlItemCustomerCode.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemCustomerCode.Name = "layoutControlItemCustomerCode";
			this.layoutControlItemCustomerCode.Size = new System.Drawing.Size(232, 24);
			this.layoutControlItemCustomerCode.Text = "Customer Code";
			this.layoutControlItemCustomerCode.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemCustomerName
			// 
			this.layoutControlItemCustomerName.Control = this.tedtCustomerName;
			this.layoutControlItemCustomerName.CustomizationFormText = "Customer Name";
			this.layoutControlItemCustomerName.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemCustomerName.Name = "layoutControlItemCustomerName";
			this.layoutControlItemCustomerName.Size = new System.Drawing.Size(461, 24);
			this.layoutControlItemCustomerName.Text = "Customer Name";
			this.layoutControlItemCustomerName.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemTradingName
			// 
			this.layoutControlItemTradingName.Control = this.tedtTradingName;
			this.layoutControlItemTradingName.CustomizationFormText = "Trading Name";
			this.layoutControlItemTradingName.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItemTradingName.Name = "layoutControlItemTradingName";
			this.layoutControlItemTradingName.Size = new System.Drawing.Size(461, 24);
			this.layoutControlItemTradingName.Text = "Trading Name";
			this.layoutControlItemTradingName.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemDescription
			// 
			this.layoutControlItemDescription.Control = this.tedtDescription;
			this.layoutControlItemDescription.CustomizationFormText = "Description";
			this.layoutControlItemDescription.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItemDescription.Name = "layoutControlItemDescription";
			this.layoutControlItemDescription.Size = new System.Drawing.Size(461, 24);
			this.layoutControlItemDescription.Text = "Description";
			this.layoutControlItemDescription.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlGroupRegistrationDetails
			// 
			this.layoutControlGroupRegistrationDetails.CustomizationFormText = "Group Registration Details";
			this.layoutControlGroupRegistrationDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTaxNumber,
            this.layoutControlItemRegistration});
			this.layoutControlGroupRegistrationDetails.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupRegistrationDetails.Name = "layoutControlGroupRegistrationDetails";
			this.layoutControlGroupRegistrationDetails.Size = new System.Drawing.Size(230, 91);
			this.layoutControlGroupRegistrationDetails.Text = "Registration Details";
			// 
			// layoutControlItemTaxNumber
			// 
			this.layoutControlItemTaxNumber.Control = this.tedtTaxNo;
			this.layoutControlItemTaxNumber.CustomizationFormText = "Tax Number";
			this.layoutControlItemTaxNumber.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemTaxNumber.Name = "layoutControlItemTaxNumber";
			this.layoutControlItemTaxNumber.Size = new System.Drawing.Size(206, 24);
			this.layoutControlItemTaxNumber.Text = "Tax Number";
			this.layoutControlItemTaxNumber.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemRegistration
			// 
			this.layoutControlItemRegistration.Control = this.tedtRegistration;
			this.layoutControlItemRegistration.CustomizationFormText = "Registration";
			this.layoutControlItemRegistration.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemRegistration.Name = "layoutControlItemRegistration";
			this.layoutControlItemRegistration.Size = new System.Drawing.Size(206, 24);
			this.layoutControlItemRegistration.Text = "Registration";
			this.layoutControlItemRegistration.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlGroupGrouping
			// 
			this.layoutControlGroupGrouping.CustomizationFormText = "Group Grouping";
			this.layoutControlGroupGrouping.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGroup,
            this.layoutControlItemArea});
			this.layoutControlGroupGrouping.Location = new System.Drawing.Point(0, 330);
			this.layoutControlGroupGrouping.Name = "layoutControlGroupGrouping";
			this.layoutControlGroupGrouping.Size = new System.Drawing.Size(461, 91);
			this.layoutControlGroupGrouping.Text = "Grouping";
			// 
			// layoutControlItemGroup
			// 
			this.layoutControlItemGroup.Control = this.ledtGroup;
			this.layoutControlItemGroup.CustomizationFormText = "Group";
			this.layoutControlItemGroup.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemGroup.Name = "layoutControlItemGroup";
			this.layoutControlItemGroup.Size = new System.Drawing.Size(437, 24);
			this.layoutControlItemGroup.Text = "Group";
			this.layoutControlItemGroup.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemArea
			// 
			this.layoutControlItemArea.Control = this.ledtArea;
			this.layoutControlItemArea.CustomizationFormText = "Area";
			this.layoutControlItemArea.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemArea.Name = "layoutControlItemArea";
			this.layoutControlItemArea.Size = new System.Drawing.Size(437, 24);
			this.layoutControlItemArea.Text = "Area";
			this.layoutControlItemArea.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlGroupAccount
			// 
			this.layoutControlGroupAccount.CustomizationFormText = "Group Account";
			this.layoutControlGroupAccount.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTerms,
            this.layoutControlItemCreditLimit,
            this.layoutControlItemInterestRate,
            this.layoutControlItemSettlementDiscount,
            this.layoutControlItemAutomaticDiscount});
			this.layoutControlGroupAccount.Location = new System.Drawing.Point(0, 203);
			this.layoutControlGroupAccount.Name = "layoutControlGroupAccount";
			this.layoutControlGroupAccount.Size = new System.Drawing.Size(230, 200);
			this.layoutControlGroupAccount.Text = "Account";
			this.layoutControlGroupAccount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItemTerms
			// 
			this.layoutControlItemTerms.Control = this.cboTerms;
			this.layoutControlItemTerms.CustomizationFormText = "Terms";
			this.layoutControlItemTerms.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemTerms.Name = "layoutControlItemTerms";
			this.layoutControlItemTerms.Size = new System.Drawing.Size(206, 24);
			this.layoutControlItemTerms.Text = "Terms";
			this.layoutControlItemTerms.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemCreditLimit
			// 
			this.layoutControlItemCreditLimit.Control = this.cedtCreditLimit;
			this.layoutControlItemCreditLimit.CustomizationFormText = "Credit Limit";
			this.layoutControlItemCreditLimit.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemCreditLimit.Name = "layoutControlItemCreditLimit";
			this.layoutControlItemCreditLimit.Size = new System.Drawing.Size(206, 24);
			this.layoutControlItemCreditLimit.Text = "Credit Limit";
			this.layoutControlItemCreditLimit.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemInterestRate
			// 
			this.layoutControlItemInterestRate.Control = this.cedtInterestRate;
			this.layoutControlItemInterestRate.CustomizationFormText = "Interest Rate";
			this.layoutControlItemInterestRate.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItemInterestRate.Name = "layoutControlItemInterestRate";
			this.layoutControlItemInterestRate.Size = new System.Drawing.Size(206, 24);
			this.layoutControlItemInterestRate.Text = "Interest Rate";
			this.layoutControlItemInterestRate.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemSettlementDiscount
			// 
			this.layoutControlItemSettlementDiscount.Control = this.cedtSettlementDiscount;
			this.layoutControlItemSettlementDiscount.CustomizationFormText = "Settlement Disc ";
			this.layoutControlItemSettlementDiscount.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItemSettlementDiscount.Name = "layoutControlItemSettlementDiscount";
			this.layoutControlItemSettlementDiscount.Size = new System.Drawing.Size(206, 24);
			this.layoutControlItemSettlementDiscount.Text = "Settlement Disc ";
			this.layoutControlItemSettlementDiscount.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemAutomaticDiscount
			// 
			this.layoutControlItemAutomaticDiscount.Control = this.cedtAutoDiscount;
			this.layoutControlItemAutomaticDiscount.CustomizationFormText = "Automatic Disc";
			this.layoutControlItemAutomaticDiscount.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItemAutomaticDiscount.Name = "layoutControlItemAutomaticDiscount";
			this.layoutControlItemAutomaticDiscount.Size = new System.Drawing.Size(206, 61);
			this.layoutControlItemAutomaticDiscount.Text = "Automatic Disc";
			this.layoutControlItemAutomaticDiscount.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlGroupOther
			// 
			this.layoutControlGroupOther.CustomizationFormText = "Group Other";
			this.layoutControlGroupOther.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPrintStatements,
            this.layoutControlItemCheckTerms,
            this.layoutControlItemChargeTax});
			this.layoutControlGroupOther.Location = new System.Drawing.Point(0, 91);
			this.layoutControlGroupOther.Name = "layoutControlGroupOther";
			this.layoutControlGroupOther.Size = new System.Drawing.Size(230, 112);
			this.layoutControlGroupOther.Text = "Other";
			this.layoutControlGroupOther.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItemPrintStatements
			// 
			this.layoutControlItemPrintStatements.Control = this.chkPrintStatements;
			this.layoutControlItemPrintStatements.CustomizationFormText = "Print  Statements";
			this.layoutControlItemPrintStatements.Location = new System.Drawing.Point(0, 46);
			this.layoutControlItemPrintStatements.Name = "layoutControlItemPrintStatements";
			this.layoutControlItemPrintStatements.Size = new System.Drawing.Size(206, 23);
			this.layoutControlItemPrintStatements.Text = "Print Statements";
			this.layoutControlItemPrintStatements.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPrintStatements.TextToControlDistance = 0;
			this.layoutControlItemPrintStatements.TextVisible = false;
			// 
			// layoutControlItemCheckTerms
			// 
			this.layoutControlItemCheckTerms.Control = this.chkCheckTerms;
			this.layoutControlItemCheckTerms.CustomizationFormText = "Check Terms";
			this.layoutControlItemCheckTerms.Location = new System.Drawing.Point(0, 23);
			this.layoutControlItemCheckTerms.Name = "layoutControlItemCheckTerms";
			this.layoutControlItemCheckTerms.Size = new System.Drawing.Size(206, 23);
			this.layoutControlItemCheckTerms.Text = "Check Terms";
			this.layoutControlItemCheckTerms.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemCheckTerms.TextToControlDistance = 0;
			this.layoutControlItemCheckTerms.TextVisible = false;
			// 
			// layoutControlItemChargeTax
			// 
			this.layoutControlItemChargeTax.Control = this.chkChargeTax;
			this.layoutControlItemChargeTax.CustomizationFormText = "Charge Tax";
			this.layoutControlItemChargeTax.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemChargeTax.Name = "layoutControlItemChargeTax";
			this.layoutControlItemChargeTax.Size = new System.Drawing.Size(206, 23);
			this.layoutControlItemChargeTax.Text = "Charge Tax";
			this.layoutControlItemChargeTax.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemChargeTax.TextToControlDistance = 0;
			this.layoutControlItemChargeTax.TextVisible = false;
			// 
			// layoutControlItemSalutation
			// 
			this.layoutControlItemSalutation.Control = this.tedtSalutation;
			this.layoutControlItemSalutation.CustomizationFormText = "Salutation";
			this.layoutControlItemSalutation.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItemSalutation.Name = "layoutControlItemSalutation";
			this.layoutControlItemSalutation.Size = new System.Drawing.Size(461, 24);
			this.layoutControlItemSalutation.Text = "Salutation";
			this.layoutControlItemSalutation.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlGroupOtherDetails
			// 
			this.layoutControlGroupOtherDetails.CustomizationFormText = "Other Details";
			this.layoutControlGroupOtherDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupAddresses,
            this.emptySpaceItem3,
            this.layoutControlGroupRegistrationDetails,
            this.layoutControlGroupOther,
            this.layoutControlGroupAccount});
			this.layoutControlGroupOtherDetails.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupOtherDetails.Name = "layoutControlGroupOtherDetails";
			this.layoutControlGroupOtherDetails.Size = new System.Drawing.Size(461, 421);
			this.layoutControlGroupOtherDetails.Text = "Other Details";
			// 
			// layoutControlGroupContactDetailsInfo
			// 
			this.layoutControlGroupContactDetailsInfo.CustomizationFormText = "Group Contact Details";
			this.layoutControlGroupContactDetailsInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDoNotSMS,
            this.layoutControlItemEmail,
            this.layoutControlItemTelephone1,
            this.layoutControlItemTelephone2,
            this.layoutControlItemFax,
            this.layoutControlItemCellular,
            this.layoutControlItemWebAddress});
			this.layoutControlGroupContactDetailsInfo.Location = new System.Drawing.Point(0, 120);
			this.layoutControlGroupContactDetailsInfo.Name = "layoutControlGroupContactDetailsInfo";
			this.layoutControlGroupContactDetailsInfo.Size = new System.Drawing.Size(231, 210);
			this.layoutControlGroupContactDetailsInfo.Text = "Contact Details";
			// 
			// layoutControlItemDoNotSMS
			// 
			this.layoutControlItemDoNotSMS.Control = this.chkSMSOptOut;
			this.layoutControlItemDoNotSMS.CustomizationFormText = "Do Not SMS";
			this.layoutControlItemDoNotSMS.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItemDoNotSMS.Name = "layoutControlItemDoNotSMS";
			this.layoutControlItemDoNotSMS.Size = new System.Drawing.Size(207, 23);
			this.layoutControlItemDoNotSMS.Text = "Do Not SMS";
			this.layoutControlItemDoNotSMS.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemDoNotSMS.TextToControlDistance = 0;
			this.layoutControlItemDoNotSMS.TextVisible = false;
			// 
			// layoutControlItemEmail
			// 
			this.layoutControlItemEmail.Control = this.tedtEmail;
			this.layoutControlItemEmail.CustomizationFormText = "E-mail";
			this.layoutControlItemEmail.Location = new System.Drawing.Point(0, 119);
			this.layoutControlItemEmail.Name = "layoutControlItemEmail";
			this.layoutControlItemEmail.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemEmail.Text = "E-mail";
			this.layoutControlItemEmail.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemTelephone1
			// 
			this.layoutControlItemTelephone1.Control = this.tedtPhone1;
			this.layoutControlItemTelephone1.CustomizationFormText = "Telephone 1";
			this.layoutControlItemTelephone1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemTelephone1.Name = "layoutControlItemTelephone1";
			this.layoutControlItemTelephone1.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemTelephone1.Text = "Telephone 1";
			this.layoutControlItemTelephone1.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemTelephone2
			// 
			this.layoutControlItemTelephone2.Control = this.tedtPhone2;
			this.layoutControlItemTelephone2.CustomizationFormText = "Telephone 2";
			this.layoutControlItemTelephone2.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemTelephone2.Name = "layoutControlItemTelephone2";
			this.layoutControlItemTelephone2.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemTelephone2.Text = "Telephone 2";
			this.layoutControlItemTelephone2.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemFax
			// 
			this.layoutControlItemFax.Control = this.tedtFax;
			this.layoutControlItemFax.CustomizationFormText = "Fax";
			this.layoutControlItemFax.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItemFax.Name = "layoutControlItemFax";
			this.layoutControlItemFax.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemFax.Text = "Fax";
			this.layoutControlItemFax.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemCellular
			// 
			this.layoutControlItemCellular.Control = this.tedtCellular;
			this.layoutControlItemCellular.CustomizationFormText = "Cellular";
			this.layoutControlItemCellular.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItemCellular.Name = "layoutControlItemCellular";
			this.layoutControlItemCellular.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemCellular.Text = "Cellular";
			this.layoutControlItemCellular.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemWebAddress
			// 
			this.layoutControlItemWebAddress.Control = this.tedtWebAddress;
			this.layoutControlItemWebAddress.CustomizationFormText = "Web Address";
			this.layoutControlItemWebAddress.Location = new System.Drawing.Point(0, 143);
			this.layoutControlItemWebAddress.Name = "layoutControlItemWebAddress";
			this.layoutControlItemWebAddress.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemWebAddress.Text = "Web Address";
			this.layoutControlItemWebAddress.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlGroupAddresses
			// 
			this.layoutControlGroupAddresses.CustomizationFormText = "Group Addresses";
			this.layoutControlGroupAddresses.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPOBox1,
            this.layoutControlItemPOBox2,
            this.layoutControlItemPOBox3,
            this.layoutControlItemPOBox4,
            this.layoutControlItemPostalAddress,
            this.layoutControlItemPhysicalAddress,
            this.layoutControlItemAddress1,
            this.layoutControlItemAddress2,
            this.layoutControlItemAddress3,
            this.layoutControlItemAddress4,
            this.layoutControlItemDeliveryAddress,
            this.layoutControlItemDelivery1,
            this.layoutControlItemDelivery2,
            this.layoutControlItemDelivery3,
            this.layoutControlItemDelivery4});
			this.layoutControlGroupAddresses.Location = new System.Drawing.Point(230, 0);
			this.layoutControlGroupAddresses.Name = "layoutControlGroupAddresses";
			this.layoutControlGroupAddresses.Size = new System.Drawing.Size(231, 403);
			this.layoutControlGroupAddresses.Text = "Addresses";
			// 
			// layoutControlItemPOBox1
			// 
			this.layoutControlItemPOBox1.Control = this.tedtPOBox1;
			this.layoutControlItemPOBox1.CustomizationFormText = "PO Box 1";
			this.layoutControlItemPOBox1.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemPOBox1.Name = "layoutControlItemPOBox1";
			this.layoutControlItemPOBox1.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemPOBox1.Text = "PO Box 1";
			this.layoutControlItemPOBox1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPOBox1.TextToControlDistance = 0;
			this.layoutControlItemPOBox1.TextVisible = false;
			// 
			// layoutControlItemPOBox2
			// 
			this.layoutControlItemPOBox2.Control = this.tedtPOBox2;
			this.layoutControlItemPOBox2.CustomizationFormText = "PO Box 2";
			this.layoutControlItemPOBox2.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItemPOBox2.Name = "layoutControlItemPOBox2";
			this.layoutControlItemPOBox2.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemPOBox2.Text = "PO Box 2";
			this.layoutControlItemPOBox2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPOBox2.TextToControlDistance = 0;
			this.layoutControlItemPOBox2.TextVisible = false;
			// 
			// layoutControlItemPOBox3
			// 
			this.layoutControlItemPOBox3.Control = this.tedtPOBox3;
			this.layoutControlItemPOBox3.CustomizationFormText = "PO Box 3";
			this.layoutControlItemPOBox3.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItemPOBox3.Name = "layoutControlItemPOBox3";
			this.layoutControlItemPOBox3.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemPOBox3.Text = "PO Box 3";
			this.layoutControlItemPOBox3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPOBox3.TextToControlDistance = 0;
			this.layoutControlItemPOBox3.TextVisible = false;
			// 
			// layoutControlItemPOBox4
			// 
			this.layoutControlItemPOBox4.Control = this.tedtPOBox4;
			this.layoutControlItemPOBox4.CustomizationFormText = "PO Box 4";
			this.layoutControlItemPOBox4.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItemPOBox4.Name = "layoutControlItemPOBox4";
			this.layoutControlItemPOBox4.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemPOBox4.Text = "PO Box 4";
			this.layoutControlItemPOBox4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPOBox4.TextToControlDistance = 0;
			this.layoutControlItemPOBox4.TextVisible = false;
			// 
			// layoutControlItemPostalAddress
			// 
			this.layoutControlItemPostalAddress.Control = this.label22;
			this.layoutControlItemPostalAddress.CustomizationFormText = "Postal Address";
			this.layoutControlItemPostalAddress.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemPostalAddress.Name = "layoutControlItemPostalAddress";
			this.layoutControlItemPostalAddress.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemPostalAddress.Text = "Postal Address";
			this.layoutControlItemPostalAddress.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPostalAddress.TextToControlDistance = 0;
			this.layoutControlItemPostalAddress.TextVisible = false;
			// 
			// layoutControlItemPhysicalAddress
			// 
			this.layoutControlItemPhysicalAddress.Control = this.label17;
			this.layoutControlItemPhysicalAddress.CustomizationFormText = "Physical Address";
			this.layoutControlItemPhysicalAddress.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItemPhysicalAddress.Name = "layoutControlItemPhysicalAddress";
			this.layoutControlItemPhysicalAddress.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemPhysicalAddress.Text = "Physical Address";
			this.layoutControlItemPhysicalAddress.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPhysicalAddress.TextToControlDistance = 0;
			this.layoutControlItemPhysicalAddress.TextVisible = false;
			// 
			// layoutControlItemAddress1
			// 
			this.layoutControlItemAddress1.Control = this.tedtAddress1;
			this.layoutControlItemAddress1.CustomizationFormText = "Address 1";
			this.layoutControlItemAddress1.Location = new System.Drawing.Point(0, 144);
			this.layoutControlItemAddress1.Name = "layoutControlItemAddress1";
			this.layoutControlItemAddress1.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemAddress1.Text = "Address 1";
			this.layoutControlItemAddress1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAddress1.TextToControlDistance = 0;
			this.layoutControlItemAddress1.TextVisible = false;
			// 
			// layoutControlItemAddress2
			// 
			this.layoutControlItemAddress2.Control = this.tedtAddress2;
			this.layoutControlItemAddress2.CustomizationFormText = "Address 2";
			this.layoutControlItemAddress2.Location = new System.Drawing.Point(0, 168);
			this.layoutControlItemAddress2.Name = "layoutControlItemAddress2";
			this.layoutControlItemAddress2.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemAddress2.Text = "Address 2";
			this.layoutControlItemAddress2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAddress2.TextToControlDistance = 0;
			this.layoutControlItemAddress2.TextVisible = false;
			// 
			// layoutControlItemAddress3
			// 
			this.layoutControlItemAddress3.Control = this.tedtAddress3;
			this.layoutControlItemAddress3.CustomizationFormText = "Address 3";
			this.layoutControlItemAddress3.Location = new System.Drawing.Point(0, 192);
			this.layoutControlItemAddress3.Name = "layoutControlItemAddress3";
			this.layoutControlItemAddress3.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemAddress3.Text = "Address 3";
			this.layoutControlItemAddress3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAddress3.TextToControlDistance = 0;
			this.layoutControlItemAddress3.TextVisible = false;
			// 
			// layoutControlItemAddress4
			// 
			this.layoutControlItemAddress4.Control = this.tedtAddress4;
			this.layoutControlItemAddress4.CustomizationFormText = "Address 4";
			this.layoutControlItemAddress4.Location = new System.Drawing.Point(0, 216);
			this.layoutControlItemAddress4.Name = "layoutControlItemAddress4";
			this.layoutControlItemAddress4.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemAddress4.Text = "Address 4";
			this.layoutControlItemAddress4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAddress4.TextToControlDistance = 0;
			this.layoutControlItemAddress4.TextVisible = false;
			// 
			// layoutControlItemDeliveryAddress
			// 
			this.layoutControlItemDeliveryAddress.Control = this.label19;
			this.layoutControlItemDeliveryAddress.CustomizationFormText = "Delivery Address";
			this.layoutControlItemDeliveryAddress.Location = new System.Drawing.Point(0, 240);
			this.layoutControlItemDeliveryAddress.Name = "layoutControlItemDeliveryAddress";
			this.layoutControlItemDeliveryAddress.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemDeliveryAddress.Text = "Delivery Address";
			this.layoutControlItemDeliveryAddress.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemDeliveryAddress.TextToControlDistance = 0;
			this.layoutControlItemDeliveryAddress.TextVisible = false;
			// 
			// layoutControlItemDelivery1
			// 
			this.layoutControlItemDelivery1.Control = this.tedtDelivery1;
			this.layoutControlItemDelivery1.CustomizationFormText = "Delivery 1";
			this.layoutControlItemDelivery1.Location = new System.Drawing.Point(0, 264);
			this.layoutControlItemDelivery1.Name = "layoutControlItemDelivery1";
			this.layoutControlItemDelivery1.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemDelivery1.Text = "Delivery 1";
			this.layoutControlItemDelivery1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemDelivery1.TextToControlDistance = 0;
			this.layoutControlItemDelivery1.TextVisible = false;
			// 
			// layoutControlItemDelivery2
			// 
			this.layoutControlItemDelivery2.Control = this.tedtDelivery2;
			this.layoutControlItemDelivery2.CustomizationFormText = "Delivery 2";
			this.layoutControlItemDelivery2.Location = new System.Drawing.Point(0, 288);
			this.layoutControlItemDelivery2.Name = "layoutControlItemDelivery2";
			this.layoutControlItemDelivery2.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemDelivery2.Text = "Delivery 2";
			this.layoutControlItemDelivery2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemDelivery2.TextToControlDistance = 0;
			this.layoutControlItemDelivery2.TextVisible = false;
			// 
			// layoutControlItemDelivery3
			// 
			this.layoutControlItemDelivery3.Control = this.tedtDelivery3;
			this.layoutControlItemDelivery3.CustomizationFormText = "Delivery 3";
			this.layoutControlItemDelivery3.Location = new System.Drawing.Point(0, 312);
			this.layoutControlItemDelivery3.Name = "layoutControlItemDelivery3";
			this.layoutControlItemDelivery3.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemDelivery3.Text = "Delivery 3";
			this.layoutControlItemDelivery3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemDelivery3.TextToControlDistance = 0;
			this.layoutControlItemDelivery3.TextVisible = false;
			// 
			// layoutControlItemDelivery4
			// 
			this.layoutControlItemDelivery4.Control = this.tedtDelivery4;
			this.layoutControlItemDelivery4.CustomizationFormText = "Delivery 4";
			this.layoutControlItemDelivery4.Location = new System.Drawing.Point(0, 336);
			this.layoutControlItemDelivery4.Name = "layoutControlItemDelivery4";
			this.layoutControlItemDelivery4.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItemDelivery4.Text = "Delivery 4";
			this.layoutControlItemDelivery4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemDelivery4.TextToControlDistance = 0;
			this.layoutControlItemDelivery4.TextVisible = false;
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem3.Location = new System.Drawing.Point(0, 403);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(461, 18);
			this.emptySpaceItem3.Text = "emptySpaceItem3";
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroupContactPersons
			// 
			this.layoutControlGroupContactPersons.CustomizationFormText = "Group Contact Persons";
			this.layoutControlGroupContactPersons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAccountsEmail,
            this.layoutControlItemPurchasesName,
            this.layoutControlItemPurchasesEmail,
            this.layoutControlItemAccountsName,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
			this.layoutControlGroupContactPersons.Location = new System.Drawing.Point(231, 120);
			this.layoutControlGroupContactPersons.Name = "layoutControlGroupContactPersons";
			this.layoutControlGroupContactPersons.Size = new System.Drawing.Size(230, 210);
			this.layoutControlGroupContactPersons.Text = "Contact Persons";
			// 
			// layoutControlItemAccountsEmail
			// 
			this.layoutControlItemAccountsEmail.Control = this.tedtAccountsEmail;
			this.layoutControlItemAccountsEmail.CustomizationFormText = "Accounts E-mail";
			this.layoutControlItemAccountsEmail.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemAccountsEmail.Name = "layoutControlItemAccountsEmail";
			this.layoutControlItemAccountsEmail.Size = new System.Drawing.Size(206, 24);
			this.layoutControlItemAccountsEmail.Text = "Accounts E-mail";
			this.layoutControlItemAccountsEmail.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemPurchasesName
			// 
			this.layoutControlItemPurchasesName.Control = this.tedtPurchases;
			this.layoutControlItemPurchasesName.CustomizationFormText = "Purchases Name";
			this.layoutControlItemPurchasesName.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItemPurchasesName.Name = "layoutControlItemPurchasesName";
			this.layoutControlItemPurchasesName.Size = new System.Drawing.Size(206, 24);
			this.layoutControlItemPurchasesName.Text = "Purchases Name";
			this.layoutControlItemPurchasesName.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemPurchasesEmail
			// 
			this.layoutControlItemPurchasesEmail.Control = this.tedtPurchasesEmail;
			this.layoutControlItemPurchasesEmail.CustomizationFormText = "Purchases E-mail";
			this.layoutControlItemPurchasesEmail.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItemPurchasesEmail.Name = "layoutControlItemPurchasesEmail";
			this.layoutControlItemPurchasesEmail.Size = new System.Drawing.Size(206, 24);
			this.layoutControlItemPurchasesEmail.Text = "Purchases E-mail";
			this.layoutControlItemPurchasesEmail.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemAccountsName
			// 
			this.layoutControlItemAccountsName.Control = this.tedtAccounts;
			this.layoutControlItemAccountsName.CustomizationFormText = "Accounts Name";
			this.layoutControlItemAccountsName.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemAccountsName.Name = "layoutControlItemAccountsName";
			this.layoutControlItemAccountsName.Size = new System.Drawing.Size(206, 24);
			this.layoutControlItemAccountsName.Text = "Accounts Name";
			this.layoutControlItemAccountsName.TextSize = new System.Drawing.Size(81, 13);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
			this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 24);
			this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 24);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(206, 24);
			this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 120);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(206, 47);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroupBankDetails
			// 
			this.layoutControlGroupBankDetails.CustomizationFormText = "Tab Bank Details";
			this.layoutControlGroupBankDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupBankOther,
            this.layoutControlGroupBank});
			this.layoutControlGroupBankDetails.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupBankDetails.Name = "layoutControlGroupBankDetails";
			this.layoutControlGroupBankDetails.Size = new System.Drawing.Size(461, 421);
			this.layoutControlGroupBankDetails.Text = "Bank Details";
			this.layoutControlGroupBankDetails.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlGroupBankOther
			// 
			this.layoutControlGroupBankOther.CustomizationFormText = "Group Bank Other";
			this.layoutControlGroupBankOther.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBankRiskCode,
            this.layoutControlItemBankTelephone,
            this.layoutControlItemBankContact,
            this.layoutControlItemRDCheques});
			this.layoutControlGroupBankOther.Location = new System.Drawing.Point(0, 163);
			this.layoutControlGroupBankOther.Name = "layoutControlGroupBankOther";
			this.layoutControlGroupBankOther.Size = new System.Drawing.Size(461, 258);
			this.layoutControlGroupBankOther.Text = "Bank Other";
			// 
			// layoutControlItemBankRiskCode
			// 
			this.layoutControlItemBankRiskCode.Control = this.cboBankRiskCode;
			this.layoutControlItemBankRiskCode.CustomizationFormText = "Bank Risk Code";
			this.layoutControlItemBankRiskCode.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemBankRiskCode.Name = "layoutControlItemBankRiskCode";
			this.layoutControlItemBankRiskCode.Size = new System.Drawing.Size(218, 191);
			this.layoutControlItemBankRiskCode.Text = "Bank Risk Code";
			this.layoutControlItemBankRiskCode.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemBankTelephone
			// 
			this.layoutControlItemBankTelephone.Control = this.tedtBankTelephone;
			this.layoutControlItemBankTelephone.CustomizationFormText = "Bank Telephone";
			this.layoutControlItemBankTelephone.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemBankTelephone.Name = "layoutControlItemBankTelephone";
			this.layoutControlItemBankTelephone.Size = new System.Drawing.Size(218, 24);
			this.layoutControlItemBankTelephone.Text = "Bank Telephone";
			this.layoutControlItemBankTelephone.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemBankContact
			// 
			this.layoutControlItemBankContact.Control = this.tedtBankContact;
			this.layoutControlItemBankContact.CustomizationFormText = "Bank Contact";
			this.layoutControlItemBankContact.Location = new System.Drawing.Point(218, 0);
			this.layoutControlItemBankContact.Name = "layoutControlItemBankContact";
			this.layoutControlItemBankContact.Size = new System.Drawing.Size(219, 24);
			this.layoutControlItemBankContact.Text = "Bank Contact";
			this.layoutControlItemBankContact.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemRDCheques
			// 
			this.layoutControlItemRDCheques.Control = this.chkRDCheques;
			this.layoutControlItemRDCheques.CustomizationFormText = "RD Cheques";
			this.layoutControlItemRDCheques.Location = new System.Drawing.Point(218, 24);
			this.layoutControlItemRDCheques.Name = "layoutControlItemRDCheques";
			this.layoutControlItemRDCheques.Size = new System.Drawing.Size(219, 191);
			this.layoutControlItemRDCheques.Text = "RD Cheques";
			this.layoutControlItemRDCheques.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRDCheques.TextToControlDistance = 0;
			this.layoutControlItemRDCheques.TextVisible = false;
			// 
			// layoutControlGroupBank
			// 
			this.layoutControlGroupBank.CustomizationFormText = "Group Bank";
			this.layoutControlGroupBank.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBank,
            this.layoutControlItemBranchCode,
            this.layoutControlItemBankAccountNo,
            this.layoutControlItemBankAccountType,
            this.layoutControlItemBranchName,
            this.layoutControlItemBankYearOpened});
			this.layoutControlGroupBank.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupBank.Name = "layoutControlGroupBank";
			this.layoutControlGroupBank.Size = new System.Drawing.Size(461, 163);
			this.layoutControlGroupBank.Text = "Bank";
			// 
			// layoutControlItemBank
			// 
			this.layoutControlItemBank.Control = this.tedtBank;
			this.layoutControlItemBank.CustomizationFormText = "Bank";
			this.layoutControlItemBank.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemBank.Name = "layoutControlItemBank";
			this.layoutControlItemBank.Size = new System.Drawing.Size(437, 24);
			this.layoutControlItemBank.Text = "Bank";
			this.layoutControlItemBank.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemBranchCode
			// 
			this.layoutControlItemBranchCode.Control = this.tedtBranchCode;
			this.layoutControlItemBranchCode.CustomizationFormText = "Branch Code";
			this.layoutControlItemBranchCode.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItemBranchCode.Name = "layoutControlItemBranchCode";
			this.layoutControlItemBranchCode.Size = new System.Drawing.Size(437, 24);
			this.layoutControlItemBranchCode.Text = "Branch Code";
			this.layoutControlItemBranchCode.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemBankAccountNo
			// 
			this.layoutControlItemBankAccountNo.Control = this.tedtBankAccNo;
			this.layoutControlItemBankAccountNo.CustomizationFormText = "Bank Account No";
			this.layoutControlItemBankAccountNo.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItemBankAccountNo.Name = "layoutControlItemBankAccountNo";
			this.layoutControlItemBankAccountNo.Size = new System.Drawing.Size(437, 24);
			this.layoutControlItemBankAccountNo.Text = "Account No";
			this.layoutControlItemBankAccountNo.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemBankAccountType
			// 
			this.layoutControlItemBankAccountType.Control = this.cboAccountType;
			this.layoutControlItemBankAccountType.CustomizationFormText = "Bank Account Type";
			this.layoutControlItemBankAccountType.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItemBankAccountType.Name = "layoutControlItemBankAccountType";
			this.layoutControlItemBankAccountType.Size = new System.Drawing.Size(218, 24);
			this.layoutControlItemBankAccountType.Text = "Account Type";
			this.layoutControlItemBankAccountType.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemBranchName
			// 
			this.layoutControlItemBranchName.Control = this.tedtBranchName;
			this.layoutControlItemBranchName.CustomizationFormText = "Branch Name";
			this.layoutControlItemBranchName.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemBranchName.Name = "layoutControlItemBranchName";
			this.layoutControlItemBranchName.Size = new System.Drawing.Size(437, 24);
			this.layoutControlItemBranchName.Text = "Branch Name";
			this.layoutControlItemBranchName.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemBankYearOpened
			// 
			this.layoutControlItemBankYearOpened.Control = this.tedtYearAccOpened;
			this.layoutControlItemBankYearOpened.CustomizationFormText = "Bank Year Opened";
			this.layoutControlItemBankYearOpened.Location = new System.Drawing.Point(218, 96);
			this.layoutControlItemBankYearOpened.Name = "layoutControlItemBankYearOpened";
			this.layoutControlItemBankYearOpened.Size = new System.Drawing.Size(219, 24);
			this.layoutControlItemBankYearOpened.Text = "Year Opened";
			this.layoutControlItemBankYearOpened.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlReferences
			// 
			this.layoutControlReferences.CustomizationFormText = "References";
			this.layoutControlReferences.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupTradeReferences,
            this.layoutControlGroupOwnership,
            this.layoutControlGroupBusiness,
            this.layoutControlGroupAuditor});
			this.layoutControlReferences.Location = new System.Drawing.Point(0, 0);
			this.layoutControlReferences.Name = "layoutControlReferences";
			this.layoutControlReferences.Size = new System.Drawing.Size(461, 421);
			this.layoutControlReferences.Text = "References";
			this.layoutControlReferences.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlGroupTradeReferences
			// 
			this.layoutControlGroupTradeReferences.CustomizationFormText = "Group Trade References";
			this.layoutControlGroupTradeReferences.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTradeReferences,
            this.layoutControlItemTradeRefAdd,
            this.layoutControlItemTradeRefEdit,
            this.layoutControlItemTradeRefDelete});
			this.layoutControlGroupTradeReferences.Location = new System.Drawing.Point(0, 279);
			this.layoutControlGroupTradeReferences.Name = "layoutControlGroupTradeReferences";
			this.layoutControlGroupTradeReferences.Size = new System.Drawing.Size(461, 142);
			this.layoutControlGroupTradeReferences.Text = "Trade References";
			// 
			// layoutControlItemTradeReferences
			// 
			this.layoutControlItemTradeReferences.Control = this.gridTradeRef;
			this.layoutControlItemTradeReferences.CustomizationFormText = "Trade References";
			this.layoutControlItemTradeReferences.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemTradeReferences.Name = "layoutControlItemTradeReferences";
			this.layoutControlItemTradeReferences.Size = new System.Drawing.Size(358, 99);
			this.layoutControlItemTradeReferences.Text = "Trade References";
			this.layoutControlItemTradeReferences.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemTradeReferences.TextToControlDistance = 0;
			this.layoutControlItemTradeReferences.TextVisible = false;
			// 
			// layoutControlItemTradeRefAdd
			// 
			this.layoutControlItemTradeRefAdd.Control = this.btnRefAdd;
			this.layoutControlItemTradeRefAdd.CustomizationFormText = "Trade Ref Add";
			this.layoutControlItemTradeRefAdd.Location = new System.Drawing.Point(358, 0);
			this.layoutControlItemTradeRefAdd.MaxSize = new System.Drawing.Size(79, 26);
			this.layoutControlItemTradeRefAdd.MinSize = new System.Drawing.Size(79, 26);
			this.layoutControlItemTradeRefAdd.Name = "layoutControlItemTradeRefAdd";
			this.layoutControlItemTradeRefAdd.Size = new System.Drawing.Size(79, 26);
			this.layoutControlItemTradeRefAdd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemTradeRefAdd.Text = "Trade Ref Add";
			this.layoutControlItemTradeRefAdd.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemTradeRefAdd.TextToControlDistance = 0;
			this.layoutControlItemTradeRefAdd.TextVisible = false;
			// 
			// layoutControlItemTradeRefEdit
			// 
			this.layoutControlItemTradeRefEdit.Control = this.btnRefEdit;
			this.layoutControlItemTradeRefEdit.CustomizationFormText = "Trade Ref Edit";
			this.layoutControlItemTradeRefEdit.Location = new System.Drawing.Point(358, 26);
			this.layoutControlItemTradeRefEdit.MaxSize = new System.Drawing.Size(79, 26);
			this.layoutControlItemTradeRefEdit.MinSize = new System.Drawing.Size(79, 26);
			this.layoutControlItemTradeRefEdit.Name = "layoutControlItemTradeRefEdit";
			this.layoutControlItemTradeRefEdit.Size = new System.Drawing.Size(79, 26);
			this.layoutControlItemTradeRefEdit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemTradeRefEdit.Text = "Trade Ref Edit";
			this.layoutControlItemTradeRefEdit.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemTradeRefEdit.TextToControlDistance = 0;
			this.layoutControlItemTradeRefEdit.TextVisible = false;
			// 
			// layoutControlItemTradeRefDelete
			// 
			this.layoutControlItemTradeRefDelete.Control = this.btnRefDelete;
			this.layoutControlItemTradeRefDelete.CustomizationFormText = "Trade Ref Delete";
			this.layoutControlItemTradeRefDelete.Location = new System.Drawing.Point(358, 52);
			this.layoutControlItemTradeRefDelete.MaxSize = new System.Drawing.Size(79, 26);
			this.layoutControlItemTradeRefDelete.MinSize = new System.Drawing.Size(79, 26);
			this.layoutControlItemTradeRefDelete.Name = "layoutControlItemTradeRefDelete";
			this.layoutControlItemTradeRefDelete.Size = new System.Drawing.Size(79, 47);
			this.layoutControlItemTradeRefDelete.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemTradeRefDelete.Text = "Trade Ref Delete";
			this.layoutControlItemTradeRefDelete.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemTradeRefDelete.TextToControlDistance = 0;
			this.layoutControlItemTradeRefDelete.TextVisible = false;
			// 
			// layoutControlGroupOwnership
			// 
			this.layoutControlGroupOwnership.CustomizationFormText = "Group Ownership";
			this.layoutControlGroupOwnership.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOwnership,
            this.layoutControlItemOwnerAdd,
            this.layoutControlItemOwnerEdit,
            this.layoutControlItemOwnerDelete});
			this.layoutControlGroupOwnership.Location = new System.Drawing.Point(0, 158);
			this.layoutControlGroupOwnership.Name = "layoutControlGroupOwnership";
			this.layoutControlGroupOwnership.Size = new System.Drawing.Size(461, 121);
			this.layoutControlGroupOwnership.Text = "Ownership";
			// 
			// layoutControlItemOwnership
			// 
			this.layoutControlItemOwnership.Control = this.gridOwners;
			this.layoutControlItemOwnership.CustomizationFormText = "Ownership";
			this.layoutControlItemOwnership.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemOwnership.Name = "layoutControlItemOwnership";
			this.layoutControlItemOwnership.Size = new System.Drawing.Size(358, 78);
			this.layoutControlItemOwnership.Text = "Ownership";
			this.layoutControlItemOwnership.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOwnership.TextToControlDistance = 0;
			this.layoutControlItemOwnership.TextVisible = false;
			// 
			// layoutControlItemOwnerAdd
			// 
			this.layoutControlItemOwnerAdd.Control = this.btnOwnerAdd;
			this.layoutControlItemOwnerAdd.CustomizationFormText = "Owner Add";
			this.layoutControlItemOwnerAdd.Location = new System.Drawing.Point(358, 0);
			this.layoutControlItemOwnerAdd.MaxSize = new System.Drawing.Size(79, 26);
			this.layoutControlItemOwnerAdd.MinSize = new System.Drawing.Size(79, 26);
			this.layoutControlItemOwnerAdd.Name = "layoutControlItemOwnerAdd";
			this.layoutControlItemOwnerAdd.Size = new System.Drawing.Size(79, 26);
			this.layoutControlItemOwnerAdd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemOwnerAdd.Text = "Owner Add";
			this.layoutControlItemOwnerAdd.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOwnerAdd.TextToControlDistance = 0;
			this.layoutControlItemOwnerAdd.TextVisible = false;
			// 
			// layoutControlItemOwnerEdit
			// 
			this.layoutControlItemOwnerEdit.Control = this.btnOwnerEdit;
			this.layoutControlItemOwnerEdit.CustomizationFormText = "Owner Edit";
			this.layoutControlItemOwnerEdit.Location = new System.Drawing.Point(358, 26);
			this.layoutControlItemOwnerEdit.MaxSize = new System.Drawing.Size(79, 26);
			this.layoutControlItemOwnerEdit.MinSize = new System.Drawing.Size(79, 26);
			this.layoutControlItemOwnerEdit.Name = "layoutControlItemOwnerEdit";
			this.layoutControlItemOwnerEdit.Size = new System.Drawing.Size(79, 26);
			this.layoutControlItemOwnerEdit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemOwnerEdit.Text = "Owner Edit";
			this.layoutControlItemOwnerEdit.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOwnerEdit.TextToControlDistance = 0;
			this.layoutControlItemOwnerEdit.TextVisible = false;
			// 
			// layoutControlItemOwnerDelete
			// 
			this.layoutControlItemOwnerDelete.Control = this.btnOwnerDelete;
			this.layoutControlItemOwnerDelete.CustomizationFormText = "Owner Delete";
			this.layoutControlItemOwnerDelete.Location = new System.Drawing.Point(358, 52);
			this.layoutControlItemOwnerDelete.MaxSize = new System.Drawing.Size(79, 26);
			this.layoutControlItemOwnerDelete.MinSize = new System.Drawing.Size(79, 26);
			this.layoutControlItemOwnerDelete.Name = "layoutControlItemOwnerDelete";
			this.layoutControlItemOwnerDelete.Size = new System.Drawing.Size(79, 26);
			this.layoutControlItemOwnerDelete.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemOwnerDelete.Text = "Owner Delete";
			this.layoutControlItemOwnerDelete.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOwnerDelete.TextToControlDistance = 0;
			this.layoutControlItemOwnerDelete.TextVisible = false;
			// 
			// layoutControlGroupBusiness
			// 
			this.layoutControlGroupBusiness.CustomizationFormText = "Group Business";
			this.layoutControlGroupBusiness.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemYearStarted,
            this.layoutControlItemTypeOfBusiness});
			this.layoutControlGroupBusiness.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupBusiness.Name = "layoutControlGroupBusiness";
			this.layoutControlGroupBusiness.Size = new System.Drawing.Size(461, 67);
			this.layoutControlGroupBusiness.Text = "Business";
			// 
			// layoutControlItemYearStarted
			// 
			this.layoutControlItemYearStarted.Control = this.tedtYearStarted;
			this.layoutControlItemYearStarted.CustomizationFormText = "Year Started";
			this.layoutControlItemYearStarted.Location = new System.Drawing.Point(265, 0);
			this.layoutControlItemYearStarted.Name = "layoutControlItemYearStarted";
			this.layoutControlItemYearStarted.Size = new System.Drawing.Size(172, 24);
			this.layoutControlItemYearStarted.Text = "Year Started";
			this.layoutControlItemYearStarted.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemTypeOfBusiness
			// 
			this.layoutControlItemTypeOfBusiness.Control = this.cboTypeOfBusiness;
			this.layoutControlItemTypeOfBusiness.CustomizationFormText = "Type of Business";
			this.layoutControlItemTypeOfBusiness.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemTypeOfBusiness.Name = "layoutControlItemTypeOfBusiness";
			this.layoutControlItemTypeOfBusiness.Size = new System.Drawing.Size(265, 24);
			this.layoutControlItemTypeOfBusiness.Text = "Type of Business";
			this.layoutControlItemTypeOfBusiness.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlGroupAuditor
			// 
			this.layoutControlGroupAuditor.CustomizationFormText = "Group Auditor";
			this.layoutControlGroupAuditor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAuditor,
            this.layoutControlItemAuditorTelephone,
            this.layoutControlItemAuditorContact});
			this.layoutControlGroupAuditor.Location = new System.Drawing.Point(0, 67);
			this.layoutControlGroupAuditor.Name = "layoutControlGroupAuditor";
			this.layoutControlGroupAuditor.Size = new System.Drawing.Size(461, 91);
			this.layoutControlGroupAuditor.Text = "Auditor";
			// 
			// layoutControlItemAuditor
			// 
			this.layoutControlItemAuditor.Control = this.tedtAuditor;
			this.layoutControlItemAuditor.CustomizationFormText = "Auditor";
			this.layoutControlItemAuditor.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemAuditor.Name = "layoutControlItemAuditor";
			this.layoutControlItemAuditor.Size = new System.Drawing.Size(437, 24);
			this.layoutControlItemAuditor.Text = "Auditor";
			this.layoutControlItemAuditor.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemAuditorTelephone
			// 
			this.layoutControlItemAuditorTelephone.Control = this.tedtAuditorTelephone;
			this.layoutControlItemAuditorTelephone.CustomizationFormText = "Auditor Telephone";
			this.layoutControlItemAuditorTelephone.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemAuditorTelephone.Name = "layoutControlItemAuditorTelephone";
			this.layoutControlItemAuditorTelephone.Size = new System.Drawing.Size(218, 24);
			this.layoutControlItemAuditorTelephone.Text = "Telephone";
			this.layoutControlItemAuditorTelephone.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItemAuditorContact
			// 
			this.layoutControlItemAuditorContact.Control = this.tedtAuditorContact;
			this.layoutControlItemAuditorContact.CustomizationFormText = "Auditor Contact";
			this.layoutControlItemAuditorContact.Location = new System.Drawing.Point(218, 24);
			this.layoutControlItemAuditorContact.Name = "layoutControlItemAuditorContact";
			this.layoutControlItemAuditorContact.Size = new System.Drawing.Size(219, 24);
			this.layoutControlItemAuditorContact.Text = "Contact";
			this.layoutControlItemAuditorContact.TextSize = new System.Drawing.Size(81, 13);
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(511, 494);
			this.xtraTabPage1.Text = "Customer";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(511, 494);
			this.xtraTabPage2.Text = "Contact Details";
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.PageVisible = false;
			this.xtraTabPage3.Size = new System.Drawing.Size(511, 494);
			this.xtraTabPage3.Text = "Bank Details";
			// 
			// xtraTabPage4
			// 
			this.xtraTabPage4.Name = "xtraTabPage4";
			this.xtraTabPage4.PageVisible = false;
			this.xtraTabPage4.Size = new System.Drawing.Size(511, 494);
			this.xtraTabPage4.Text = "Other";
			// 
			// popupMenu1
			// 
			this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPopupAdd)});
			this.popupMenu1.Manager = this.barManager1;
			this.popupMenu1.Name = "popupMenu1";
			// 
			// dxErrorProvider1
			// 
			this.dxErrorProvider1.ContainerControl = this;
			// 
			// frmCustomers
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(522, 526);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.panelFooter);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmCustomers";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Customer";
			this.Load += new EventHandler(this.frmCustomers_Load);
			((ISupportInitialize)(this.panelFooter)).EndInit();
			this.panelFooter.ResumeLayout(false);
			((ISupportInitialize)(this.styleController1)).EndInit();
			((ISupportInitialize)(this.chkPrintStatements.Properties)).EndInit();
			((ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)(this.tedtSalutation.Properties)).EndInit();
			((ISupportInitialize)(this.barManager1)).EndInit();
			((ISupportInitialize)(this.chkRDCheques.Properties)).EndInit();
			((ISupportInitialize)(this.gridOwners)).EndInit();
			((ISupportInitialize)(this.gridView2)).EndInit();
			((ISupportInitialize)(this.tedtAuditorTelephone.Properties)).EndInit();
			((ISupportInitialize)(this.tedtYearAccOpened.Properties)).EndInit();
			((ISupportInitialize)(this.gridTradeRef)).EndInit();
			((ISupportInitialize)(this.gridView1)).EndInit();
			((ISupportInitialize)(this.tedtAuditorContact.Properties)).EndInit();
			((ISupportInitialize)(this.tedtYearStarted.Properties)).EndInit();
			((ISupportInitialize)(this.tedtAuditor.Properties)).EndInit();
			((ISupportInitialize)(this.tedtBankAccNo.Properties)).EndInit();
			((ISupportInitialize)(this.cboAccountType.Properties)).EndInit();
			((ISupportInitialize)(this.cboBankRiskCode.Properties)).EndInit();
			((ISupportInitialize)(this.cboTypeOfBusiness.Properties)).EndInit();
			((ISupportInitialize)(this.tedtDelivery4.Properties)).EndInit();
			((ISupportInitialize)(this.tedtPurchasesEmail.Properties)).EndInit();
			((ISupportInitialize)(this.tedtBankTelephone.Properties)).EndInit();
			((ISupportInitialize)(this.tedtBankContact.Properties)).EndInit();
			((ISupportInitialize)(this.tedtDelivery3.Properties)).EndInit();
			((ISupportInitialize)(this.tedtWebAddress.Properties)).EndInit();
			((ISupportInitialize)(this.tedtBranchCode.Properties)).EndInit();
			((ISupportInitialize)(this.tedtDelivery2.Properties)).EndInit();
			((ISupportInitialize)(this.chkSMSOptOut.Properties)).EndInit();
			((ISupportInitialize)(this.tedtBranchName.Properties)).EndInit();
			((ISupportInitialize)(this.tedtDelivery1.Properties)).EndInit();
			((ISupportInitialize)(this.tedtPurchases.Properties)).EndInit();
			((ISupportInitialize)(this.tedtBank.Properties)).EndInit();
			((ISupportInitialize)(this.tedtAddress4.Properties)).EndInit();
			((ISupportInitialize)(this.cedtAutoDiscount.Properties)).EndInit();
			((ISupportInitialize)(this.tedtAddress3.Properties)).EndInit();
			((ISupportInitialize)(this.tedtAccountsEmail.Properties)).EndInit();
			((ISupportInitialize)(this.tedtAddress2.Properties)).EndInit();
			((ISupportInitialize)(this.chkCheckTerms.Properties)).EndInit();
			((ISupportInitialize)(this.tedtAddress1.Properties)).EndInit();
			((ISupportInitialize)(this.tedtCellular.Properties)).EndInit();
			((ISupportInitialize)(this.tedtAccounts.Properties)).EndInit();
			((ISupportInitialize)(this.tedtPOBox4.Properties)).EndInit();
			((ISupportInitialize)(this.ledtArea.Properties)).EndInit();
			((ISupportInitialize)(this.tedtPOBox3.Properties)).EndInit();
			((ISupportInitialize)(this.chkChargeTax.Properties)).EndInit();
			((ISupportInitialize)(this.tedtPOBox2.Properties)).EndInit();
			((ISupportInitialize)(this.tedtEmail.Properties)).EndInit();
			((ISupportInitialize)(this.tedtPOBox1.Properties)).EndInit();
			((ISupportInitialize)(this.cedtSettlementDiscount.Properties)).EndInit();
			((ISupportInitialize)(this.tedtRegistration.Properties)).EndInit();
			((ISupportInitialize)(this.tedtFax.Properties)).EndInit();
			((ISupportInitialize)(this.tedtTradingName.Properties)).EndInit();
			((ISupportInitialize)(this.ledtGroup.Properties)).EndInit();
			((ISupportInitialize)(this.tedtPhone2.Properties)).EndInit();
			((ISupportInitialize)(this.cedtInterestRate.Properties)).EndInit();
			((ISupportInitialize)(this.tedtDescription.Properties)).EndInit();
			((ISupportInitialize)(this.tedtPhone1.Properties)).EndInit();
			((ISupportInitialize)(this.tedtTaxNo.Properties)).EndInit();
			((ISupportInitialize)(this.cedtCreditLimit.Properties)).EndInit();
			((ISupportInitialize)(this.tedtCustomerCode.Properties)).EndInit();
			((ISupportInitialize)(this.chkBlocked.Properties)).EndInit();
			((ISupportInitialize)(this.cboTerms.Properties)).EndInit();
			((ISupportInitialize)(this.tedtCustomerName.Properties)).EndInit();
			((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((ISupportInitialize)(this.tabbedControlGroupContactDetails)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupCustomer)).EndInit();
			((ISupportInitialize)(this.layoutControlItemBlocked)).EndInit();
			((ISupportInitialize)(this.layoutControlItemCustomerCode)).EndInit();
			((ISupportInitialize)(this.layoutControlItemCustomerName)).EndInit();
			((ISupportInitialize)(this.layoutControlItemTradingName)).EndInit();
			((ISupportInitialize)(this.layoutControlItemDescription)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupRegistrationDetails)).EndInit();
			((ISupportInitialize)(this.layoutControlItemTaxNumber)).EndInit();
			((ISupportInitialize)(this.layoutControlItemRegistration)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupGrouping)).EndInit();
			((ISupportInitialize)(this.layoutControlItemGroup)).EndInit();
			((ISupportInitialize)(this.layoutControlItemArea)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupAccount)).EndInit();
			((ISupportInitialize)(this.layoutControlItemTerms)).EndInit();
			((ISupportInitialize)(this.layoutControlItemCreditLimit)).EndInit();
			((ISupportInitialize)(this.layoutControlItemInterestRate)).EndInit();
			((ISupportInitialize)(this.layoutControlItemSettlementDiscount)).EndInit();
			((ISupportInitialize)(this.layoutControlItemAutomaticDiscount)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupOther)).EndInit();
			((ISupportInitialize)(this.layoutControlItemPrintStatements)).EndInit();
			((ISupportInitialize)(this.layoutControlItemCheckTerms)).EndInit();
			((ISupportInitialize)(this.layoutControlItemChargeTax)).EndInit();
			((ISupportInitialize)(this.layoutControlItemSalutation)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupOtherDetails)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupContactDetailsInfo)).EndInit();
			((ISupportInitialize)(this.layoutControlItemDoNotSMS)).EndInit();
			((ISupportInitialize)(this.layoutControlItemEmail)).EndInit();
			((ISupportInitialize)(this.layoutControlItemTelephone1)).EndInit();
			((ISupportInitialize)(this.layoutControlItemTelephone2)).EndInit();
			((ISupportInitialize)(this.layoutControlItemFax)).EndInit();
			((ISupportInitialize)(this.layoutControlItemCellular)).EndInit();
			((ISupportInitialize)(this.layoutControlItemWebAddress)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupAddresses)).EndInit();
			((ISupportInitialize)(this.layoutControlItemPOBox1)).EndInit();
			((ISupportInitialize)(this.layoutControlItemPOBox2)).EndInit();
			((ISupportInitialize)(this.layoutControlItemPOBox3)).EndInit();
			((ISupportInitialize)(this.layoutControlItemPOBox4)).EndInit();
			((ISupportInitialize)(this.layoutControlItemPostalAddress)).EndInit();
			((ISupportInitialize)(this.layoutControlItemPhysicalAddress)).EndInit();
			((ISupportInitialize)(this.layoutControlItemAddress1)).EndInit();
			((ISupportInitialize)(this.layoutControlItemAddress2)).EndInit();
			((ISupportInitialize)(this.layoutControlItemAddress3)).EndInit();
			((ISupportInitialize)(this.layoutControlItemAddress4)).EndInit();
			((ISupportInitialize)(this.layoutControlItemDeliveryAddress)).EndInit();
			((ISupportInitialize)(this.layoutControlItemDelivery1)).EndInit();
			((ISupportInitialize)(this.layoutControlItemDelivery2)).EndInit();
			((ISupportInitialize)(this.layoutControlItemDelivery3)).EndInit();
			((ISupportInitialize)(this.layoutControlItemDelivery4)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupContactPersons)).EndInit();
			((ISupportInitialize)(this.layoutControlItemAccountsEmail)).EndInit();
			((ISupportInitialize)(this.layoutControlItemPurchasesName)).EndInit();
			((ISupportInitialize)(this.layoutControlItemPurchasesEmail)).EndInit();
			((ISupportInitialize)(this.layoutControlItemAccountsName)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupBankDetails)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupBankOther)).EndInit();
			((ISupportInitialize)(this.layoutControlItemBankRiskCode)).EndInit();
			((ISupportInitialize)(this.layoutControlItemBankTelephone)).EndInit();
			((ISupportInitialize)(this.layoutControlItemBankContact)).EndInit();
			((ISupportInitialize)(this.layoutControlItemRDCheques)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupBank)).EndInit();
			((ISupportInitialize)(this.layoutControlItemBank)).EndInit();
			((ISupportInitialize)(this.layoutControlItemBranchCode)).EndInit();
			((ISupportInitialize)(this.layoutControlItemBankAccountNo)).EndInit();
			((ISupportInitialize)(this.layoutControlItemBankAccountType)).EndInit();
			((ISupportInitialize)(this.layoutControlItemBranchName)).EndInit();
			((ISupportInitialize)(this.layoutControlItemBankYearOpened)).EndInit();
			((ISupportInitialize)(this.layoutControlReferences)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupTradeReferences)).EndInit();
			((ISupportInitialize)(this.layoutControlItemTradeReferences)).EndInit();
			((ISupportInitialize)(this.layoutControlItemTradeRefAdd)).EndInit();
			((ISupportInitialize)(this.layoutControlItemTradeRefEdit)).EndInit();
			((ISupportInitialize)(this.layoutControlItemTradeRefDelete)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupOwnership)).EndInit();
			((ISupportInitialize)(this.layoutControlItemOwnership)).EndInit();
			((ISupportInitialize)(this.layoutControlItemOwnerAdd)).EndInit();
			((ISupportInitialize)(this.layoutControlItemOwnerEdit)).EndInit();
			((ISupportInitialize)(this.layoutControlItemOwnerDelete)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupBusiness)).EndInit();
			((ISupportInitialize)(this.layoutControlItemYearStarted)).EndInit();
			((ISupportInitialize)(this.layoutControlItemTypeOfBusiness)).EndInit();
			((ISupportInitialize)(this.layoutControlGroupAuditor)).EndInit();
			((ISupportInitialize)(this.layoutControlItemAuditor)).EndInit();
			((ISupportInitialize)(this.layoutControlItemAuditorTelephone)).EndInit();
			((ISupportInitialize)(this.layoutControlItemAuditorContact)).EndInit();
			((ISupportInitialize)(this.popupMenu1)).EndInit();
			((ISupportInitialize)(this.dxErrorProvider1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
