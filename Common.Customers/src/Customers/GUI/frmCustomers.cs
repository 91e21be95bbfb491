/*
 * Declares the fields and lifetime code of a DevExpress customer editing form: editors, grids,
 * buttons, a popup menu and layout items, plus plain fields for the customer, a CustomersGUI
 * helper and popup state. The constructor runs InitializeComponent and nothing else. No control
 * field has an initializer, so each holds null until that call runs, and any code that reads the
 * controls must come after it. Dispose releases the components container only on an explicit
 * dispose, and always passes the call on to XtraForm so that the base form's cleanup still
 * happens.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using FileHelpers;
using System.Net.Mail;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

namespace Common.Customers.GUI
{
    partial class frmCustomers : XtraForm
    {        
        /// <summary>
        /// Reads as "no lookup chosen" until something assigns this field.
        /// </summary>
        popupItems _popupItem = popupItems.None;        

        /// <summary>
        /// This string field has no initializer, so it is null until something assigns it, and any
        /// code that reads it first must allow for null.
        /// </summary>
        private string popupParent;

        /// <summary>
        /// Holds the form's single current customer. It has no initializer, so it keeps its type's
        /// default value until something assigns it.
        /// </summary>
        Customer _Customer;

        /// <summary>
        /// The field initializer runs before the constructor body, so each form instance gets its
        /// own CustomersGUI before InitializeComponent is called, while the control fields are
        /// still null.
        /// </summary>
        CustomersGUI _CustomersGUI = new CustomersGUI();        

        /// <summary>
        /// These four fields are protected rather than private, so a form derived from this one can
        /// reach the footer panel, the OK and Cancel buttons and the style controller. Renaming
        /// them or making them private can break such a form.
        /// </summary>
        protected DevExpress.XtraEditors.PanelControl panelFooter;
        protected DevExpress.XtraEditors.SimpleButton btnOK;
        protected DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.StyleController styleController1;
        /// <summary>
        /// CalcEdit controls hold numeric values and offer a calculator dropdown. The two
        /// discounts, the interest rate and the credit limit are entered through these rather than
        /// through plain text boxes.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit cedtAutoDiscount;
        private DevExpress.XtraEditors.CalcEdit cedtSettlementDiscount;
        private DevExpress.XtraEditors.CalcEdit cedtInterestRate;
        private DevExpress.XtraEditors.CalcEdit cedtCreditLimit;
        private DevExpress.XtraEditors.TextEdit tedtRegistration;
        private DevExpress.XtraEditors.TextEdit tedtTaxNo;
        private DevExpress.XtraEditors.CheckEdit chkBlocked;
        private DevExpress.XtraEditors.TextEdit tedtDescription;
        private DevExpress.XtraEditors.TextEdit tedtCustomerName;
        private DevExpress.XtraEditors.TextEdit tedtCustomerCode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// LookUpEdit controls pick a value from a bound list rather than taking free text, so area
        /// and group values come from that list.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit ledtArea;
        private DevExpress.XtraEditors.LookUpEdit ledtGroup;
        /// <summary>
        /// ComboBoxEdit controls offer a list of items and, depending on their settings, may also
        /// accept typed text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboTerms;
        private DevExpress.XtraEditors.TextEdit tedtAccountsEmail;
        private DevExpress.XtraEditors.TextEdit tedtAccounts;
        /// <summary>
        /// The delivery, address and PO box entries are each kept as four separate single-line text
        /// boxes numbered 1 to 4, and the highest number is declared first in each block.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tedtDelivery4;
        private DevExpress.XtraEditors.TextEdit tedtDelivery3;
        private DevExpress.XtraEditors.TextEdit tedtDelivery2;
        private DevExpress.XtraEditors.TextEdit tedtDelivery1;
        private DevExpress.XtraEditors.TextEdit tedtAddress4;
        private DevExpress.XtraEditors.TextEdit tedtAddress3;
        private DevExpress.XtraEditors.TextEdit tedtAddress2;
        private DevExpress.XtraEditors.TextEdit tedtAddress1;
        private DevExpress.XtraEditors.TextEdit tedtPOBox4;
        private DevExpress.XtraEditors.TextEdit tedtPOBox3;
        private DevExpress.XtraEditors.TextEdit tedtPOBox2;
        private DevExpress.XtraEditors.TextEdit tedtPOBox1;
        private DevExpress.XtraEditors.TextEdit tedtCellular;
        private DevExpress.XtraEditors.TextEdit tedtEmail;
        private DevExpress.XtraEditors.TextEdit tedtFax;
        private DevExpress.XtraEditors.TextEdit tedtPhone2;
        private DevExpress.XtraEditors.TextEdit tedtPhone1;
        private DevExpress.XtraEditors.TextEdit tedtWebAddress;
        private DevExpress.XtraEditors.ComboBoxEdit cboAccountType;
        private DevExpress.XtraEditors.TextEdit tedtBranchCode;
        private DevExpress.XtraEditors.TextEdit tedtBranchName;
        private DevExpress.XtraEditors.TextEdit tedtBank;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// CheckEdit controls hold yes/no flags. Together with chkBlocked, chkPrintStatements,
        /// chkRDCheques and chkSMSOptOut, the form declares six of them.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkCheckTerms;
        private DevExpress.XtraEditors.CheckEdit chkChargeTax;
        private System.Windows.Forms.ImageList imageListPopupMenu;
        private DevExpress.XtraEditors.TextEdit tedtPurchases;
        private DevExpress.XtraEditors.TextEdit tedtTradingName;
        private DevExpress.XtraEditors.CheckEdit chkPrintStatements;
        private DevExpress.XtraEditors.ComboBoxEdit cboTypeOfBusiness;
        /// <summary>
        /// The business type and the bank risk code are both combo boxes, unlike the other business
        /// and bank details, which are free text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboBankRiskCode;
        /// <summary>
        /// gridView1 and gridView2 are the views of the two grids, gridTradeRef and gridOwners. The
        /// gcRef columns belong to the trade reference grid and the gcDir columns to the owner
        /// grid.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Three trade reference columns are declared (name, telephone and contact), but only two
        /// owner columns (name and telephone).
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcRefName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRefTelephone;
        private DevExpress.XtraGrid.Columns.GridColumn gcRefContact;
        private DevExpress.XtraGrid.Columns.GridColumn gcDirName;
        private DevExpress.XtraGrid.Columns.GridColumn gcDirTelephone;
        private DevExpress.XtraEditors.CheckEdit chkRDCheques;
        /// <summary>
        /// The year started and the year the bank account was opened are TextEdit fields, not
        /// numeric editors, so their values are typed as text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tedtYearStarted;
        private DevExpress.XtraEditors.TextEdit tedtYearAccOpened;
        private DevExpress.XtraEditors.TextEdit tedtAuditorTelephone;
        private DevExpress.XtraEditors.TextEdit tedtAuditor;
        private DevExpress.XtraEditors.TextEdit tedtAuditorContact;
        private DevExpress.XtraEditors.TextEdit tedtBankTelephone;
        private DevExpress.XtraEditors.TextEdit tedtBankContact;
        private DevExpress.XtraEditors.TextEdit tedtPurchasesEmail;
        private DevExpress.XtraEditors.TextEdit tedtBankAccNo;
        private DevExpress.XtraGrid.GridControl gridOwners;
        private DevExpress.XtraGrid.GridControl gridTradeRef;
        /// <summary>
        /// Each grid has its own Add, Edit and Delete buttons, giving six buttons in all, three for
        /// owners and three for trade references.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOwnerDelete;
        private DevExpress.XtraEditors.SimpleButton btnOwnerEdit;
        private DevExpress.XtraEditors.SimpleButton btnOwnerAdd;
        private DevExpress.XtraEditors.SimpleButton btnRefDelete;
        private DevExpress.XtraEditors.SimpleButton btnRefEdit;
        private DevExpress.XtraEditors.SimpleButton btnRefAdd;
        /// <summary>
        /// Four tab pages are declared alongside the layout's tabbed group, which arranges its own
        /// pages through layout groups.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        /// <summary>
        /// A DevExpress popup menu shows bar items, and bar items belong to a BarManager. The
        /// manager's four dock controls sit along the top, bottom, left and right edges of the
        /// form.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// The popup menu has three bar button items, and only the first carries a descriptive
        /// name.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemPopupAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        /// <summary>
        /// A DXErrorProvider can attach an error icon and message to an editor, which is how
        /// invalid input on DevExpress editors is usually flagged.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.CheckEdit chkSMSOptOut;
        /// <summary>
        /// layoutControl1 sizes and places the editors. Each LayoutControlItem wraps one control
        /// together with its caption, the groups and the tabbed group nest those items, and
        /// EmptySpaceItems fill the gaps. To move or resize a control, change its item or group
        /// rather than the control's own bounds.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTaxNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRegistration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArea;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRegistrationDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGrouping;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTerms;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreditLimit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInterestRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSettlementDiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAutomaticDiscount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAccount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOther;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrintStatements;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCheckTerms;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChargeTax;
        /// <summary>
        /// A TabbedControlGroup shows its child groups as tabs inside the layout, so the contact,
        /// address and bank sections share one area of the form.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupContactDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOtherDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCustomer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBlocked;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCustomerCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTradingName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTelephone1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTelephone2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCellular;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDoNotSMS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWebAddress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupContactDetailsInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupContactPersons;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAccountsEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAccountsName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPOBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPOBox2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPOBox3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPurchasesName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPurchasesEmail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAddresses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPOBox4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPostalAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPhysicalAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddress1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddress3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddress4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelivery1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelivery2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelivery3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelivery4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBankDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBank;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBank;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBranchName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBranchCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBankAccountNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBankAccountType;
        /// <summary>
        /// The three EmptySpaceItems take up free space, so that neighbouring items are not
        /// stretched to fill it.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlReferences;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBusiness;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYearStarted;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTypeOfBusiness;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBankTelephone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAuditor;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBankOther;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRDCheques;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBankYearOpened;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBankRiskCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBankContact;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAuditor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAuditorTelephone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAuditorContact;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTradeReferences;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTradeReferences;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTradeRefAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTradeRefEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTradeRefDelete;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOwnership;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOwnership;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOwnerAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOwnerEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOwnerDelete;
        /// <summary>
        /// The salutation editor and its layout item are declared last, after the groups they are
        /// placed into.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tedtSalutation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSalutation;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

	/// <summary>
	/// Creates the form. Field initializers, including the CustomersGUI instance, have already run
	/// by the time this body starts.
	/// </summary>
	public frmCustomers()
	{
	    // This call must stay first, because until it runs the control fields above are null and
	    // any setup that touches them would fail.
	    InitializeComponent();
    	}

        /// <summary>
        /// Follows the standard dispose pattern: disposing is true for an explicit Dispose call and
        /// false when the finalizer calls in.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is touched only when disposing is true, because managed objects must
            // not be used from a finalizer. It is also checked for null because it may never have
            // been assigned.
            if (disposing && (components != null))
            {
                // Disposing the container disposes each component that was added to it.
                components.Dispose();
            }
            // This runs for both values of disposing, so XtraForm and Form still release their own
            // resources, including child controls, whether or not the container was disposed.
            base.Dispose(disposing);
        }

    }
}
