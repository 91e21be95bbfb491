namespace Common.Customers.GUI
{
    partial class frmCustomerEnquiry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn gc1AccNo;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Name;
        private DevExpress.XtraGrid.Columns.GridColumn gc1TradingName;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Description;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Blocked;
        private DevExpress.XtraGrid.Columns.GridColumn gc1TaxNo;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Registration;
        private DevExpress.XtraGrid.Columns.GridColumn gc1CreditLimit;
        private DevExpress.XtraGrid.Columns.GridColumn gc1PrintStatements;
        private DevExpress.XtraGrid.Columns.GridColumn gc1CheckTerms;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Telephone1;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Telephone2;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Fax;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Email;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Cell;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Web;
        private DevExpress.XtraGrid.Columns.GridColumn gc1AccountsName;
        private DevExpress.XtraGrid.Columns.GridColumn gc1AccountsEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gc1PurchaserName;
        private DevExpress.XtraGrid.Columns.GridColumn gc1PurchaserEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Box1;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Box2;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Box3;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Box4;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Address1;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Address2;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Address3;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Address4;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Delivery1;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Delivery2;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Delivery3;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Delivery4;
        private DevExpress.XtraGrid.Columns.GridColumn gc1RDCheques;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gc1CustomerGroupCode;
        private DevExpress.XtraGrid.Columns.GridColumn gc1CustomerGroupDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gc1CustomerAreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn gc1CustomerAreaDescription;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSMS;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSMSHistory;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerEnquiry));
            this.gc1AccNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1TradingName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Blocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1TaxNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Registration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1CreditLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1PrintStatements = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1CheckTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Telephone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Telephone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Fax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Cell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Web = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1AccountsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1AccountsEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1PurchaserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1PurchaserEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Box1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Box2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Box3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Box4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Address1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Address2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Address3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Address4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Delivery1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Delivery2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Delivery3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Delivery4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1RDCheques = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.gc1CustomerGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1CustomerGroupDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1CustomerAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1CustomerAreaDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItemSMS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSMSHistory = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlEnquiries)).BeginInit();
            this.xtraTabControlEnquiries.SuspendLayout();
            this.xtraTabPageEnquiry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTab1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTab1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Size = new System.Drawing.Size(784, 13);
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAdd,
            this.barButtonItemEdit,
            this.barButtonItemDelete,
            this.barButtonItemSMS,
            this.barButtonItemSMSHistory});
            this.barManager1.MaxItemId = 28;
            this.barMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSMS, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSMSHistory, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barButtonItemProcess.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // xtraTabControlEnquiries
            // 
            this.xtraTabControlEnquiries.Location = new System.Drawing.Point(0, 43);
            this.xtraTabControlEnquiries.Size = new System.Drawing.Size(784, 490);
            // 
            // xtraTabPageEnquiry
            // 
            this.xtraTabPageEnquiry.Size = new System.Drawing.Size(776, 461);
            // 
            // gridTab1.EmbeddedNavigator
            // 
            this.gridTab1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridTab1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridTab1.Location = new System.Drawing.Point(0, 0);
            this.gridTab1.Size = new System.Drawing.Size(776, 461);
            // 
            // gridTab1View
            // 
            this.gridTab1View.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.DimGray;
            this.gridTab1View.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridTab1View.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridTab1View.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Gainsboro;
            this.gridTab1View.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridTab1View.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridTab1View.Appearance.Empty.BackColor = System.Drawing.Color.DimGray;
            this.gridTab1View.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridTab1View.Appearance.Empty.Options.UseBackColor = true;
            this.gridTab1View.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridTab1View.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridTab1View.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.Gray;
            this.gridTab1View.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.Gray;
            this.gridTab1View.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridTab1View.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.FilterPanel.BackColor = System.Drawing.Color.Gray;
            this.gridTab1View.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridTab1View.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridTab1View.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridTab1View.Appearance.FocusedRow.BackColor = System.Drawing.Color.Black;
            this.gridTab1View.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridTab1View.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridTab1View.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridTab1View.Appearance.FooterPanel.BackColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.FooterPanel.BorderColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridTab1View.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.GroupButton.BackColor = System.Drawing.Color.Silver;
            this.gridTab1View.Appearance.GroupButton.BorderColor = System.Drawing.Color.Silver;
            this.gridTab1View.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridTab1View.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.GroupFooter.BackColor = System.Drawing.Color.Silver;
            this.gridTab1View.Appearance.GroupFooter.BorderColor = System.Drawing.Color.Silver;
            this.gridTab1View.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridTab1View.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.GroupPanel.BackColor = System.Drawing.Color.DimGray;
            this.gridTab1View.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.gridTab1View.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridTab1View.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridTab1View.Appearance.GroupRow.BackColor = System.Drawing.Color.Silver;
            this.gridTab1View.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridTab1View.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridTab1View.Appearance.GroupRow.Options.UseFont = true;
            this.gridTab1View.Appearance.HeaderPanel.BackColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.DarkGray;
            this.gridTab1View.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridTab1View.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridTab1View.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSlateGray;
            this.gridTab1View.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridTab1View.Appearance.HorzLine.BackColor = System.Drawing.Color.LightGray;
            this.gridTab1View.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridTab1View.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridTab1View.Appearance.OddRow.Options.UseBackColor = true;
            this.gridTab1View.Appearance.Preview.BackColor = System.Drawing.Color.Gainsboro;
            this.gridTab1View.Appearance.Preview.ForeColor = System.Drawing.Color.DimGray;
            this.gridTab1View.Appearance.Preview.Options.UseBackColor = true;
            this.gridTab1View.Appearance.Preview.Options.UseForeColor = true;
            this.gridTab1View.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridTab1View.Appearance.Row.Options.UseBackColor = true;
            this.gridTab1View.Appearance.RowSeparator.BackColor = System.Drawing.Color.DimGray;
            this.gridTab1View.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridTab1View.Appearance.SelectedRow.BackColor = System.Drawing.Color.DimGray;
            this.gridTab1View.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridTab1View.Appearance.VertLine.BackColor = System.Drawing.Color.LightGray;
            this.gridTab1View.Appearance.VertLine.Options.UseBackColor = true;
            this.gridTab1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc1AccNo,
            this.gc1Name,
            this.gc1TradingName,
            this.gc1Description,
            this.gc1Blocked,
            this.gc1TaxNo,
            this.gc1Registration,
            this.gc1CreditLimit,
            this.gc1CheckTerms,
            this.gc1PrintStatements,
            this.gc1Telephone1,
            this.gc1Telephone2,
            this.gc1Fax,
            this.gc1Email,
            this.gc1Cell,
            this.gc1Web,
            this.gc1AccountsName,
            this.gc1AccountsEmail,
            this.gc1PurchaserName,
            this.gc1PurchaserEmail,
            this.gc1Box1,
            this.gc1Box2,
            this.gc1Box3,
            this.gc1Box4,
            this.gc1Address1,
            this.gc1Address2,
            this.gc1Address3,
            this.gc1Address4,
            this.gc1Delivery1,
            this.gc1Delivery2,
            this.gc1Delivery3,
            this.gc1Delivery4,
            this.gc1RDCheques,
            this.gc1CustomerGroupCode,
            this.gc1CustomerGroupDescription,
            this.gc1CustomerAreaCode,
            this.gc1CustomerAreaDescription});
            this.gridTab1View.OptionsBehavior.Editable = false;
            this.gridTab1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridTab1View.OptionsView.EnableAppearanceEvenRow = true;
            this.gridTab1View.OptionsView.EnableAppearanceOddRow = true;
            this.gridTab1View.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridTab1View_FocusedRowChanged);
            this.gridTab1View.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridTab1View_MouseUp);
            // 
            // ilGrid
            // 
            this.ilGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilGrid.ImageStream")));
            this.ilGrid.Images.SetKeyName(0, "");
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStatusBar
            // 
            this.barStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.barStatusBar.OptionsBar.DrawDragBorder = false;
            this.barStatusBar.OptionsBar.UseWholeRow = true;
            // 
            // gc1AccNo
            // 
            this.gc1AccNo.Caption = "Account No";
            this.gc1AccNo.FieldName = "AccNo";
            this.gc1AccNo.Name = "gc1AccNo";
            this.gc1AccNo.Visible = true;
            this.gc1AccNo.VisibleIndex = 0;
            // 
            // gc1Name
            // 
            this.gc1Name.Caption = "Name";
            this.gc1Name.FieldName = "Name";
            this.gc1Name.Name = "gc1Name";
            this.gc1Name.Visible = true;
            this.gc1Name.VisibleIndex = 1;
            // 
            // gc1TradingName
            // 
            this.gc1TradingName.Caption = "Trading Name";
            this.gc1TradingName.FieldName = "TradingName";
            this.gc1TradingName.Name = "gc1TradingName";
            // 
            // gc1Description
            // 
            this.gc1Description.Caption = "Description";
            this.gc1Description.FieldName = "Description";
            this.gc1Description.Name = "gc1Description";
            // 
            // gc1Blocked
            // 
            this.gc1Blocked.Caption = "Blocked";
            this.gc1Blocked.FieldName = "Blocked";
            this.gc1Blocked.Name = "gc1Blocked";
            // 
            // gc1TaxNo
            // 
            this.gc1TaxNo.Caption = "Tax Number";
            this.gc1TaxNo.FieldName = "TaxNo";
            this.gc1TaxNo.Name = "gc1TaxNo";
            // 
            // gc1Registration
            // 
            this.gc1Registration.Caption = "Registration No";
            this.gc1Registration.FieldName = "Registration";
            this.gc1Registration.Name = "gc1Registration";
            // 
            // gc1CreditLimit
            // 
            this.gc1CreditLimit.Caption = "Credit Limit";
            this.gc1CreditLimit.FieldName = "CreditLimit";
            this.gc1CreditLimit.Name = "gc1CreditLimit";
            // 
            // gc1PrintStatements
            // 
            this.gc1PrintStatements.Caption = "Print Statements";
            this.gc1PrintStatements.FieldName = "PrintStatements";
            this.gc1PrintStatements.Name = "gc1PrintStatements";
            // 
            // gc1CheckTerms
            // 
            this.gc1CheckTerms.Caption = "Check Terms";
            this.gc1CheckTerms.FieldName = "CheckTerms";
            this.gc1CheckTerms.Name = "gc1CheckTerms";
            // 
            // gc1Telephone1
            // 
            this.gc1Telephone1.Caption = "Telephone";
            this.gc1Telephone1.FieldName = "Telephone1";
            this.gc1Telephone1.Name = "gc1Telephone1";
            this.gc1Telephone1.Visible = true;
            this.gc1Telephone1.VisibleIndex = 2;
            // 
            // gc1Telephone2
            // 
            this.gc1Telephone2.Caption = "Telephone Other";
            this.gc1Telephone2.FieldName = "Telephone2";
            this.gc1Telephone2.Name = "gc1Telephone2";
            // 
            // gc1Fax
            // 
            this.gc1Fax.Caption = "Facsimile";
            this.gc1Fax.FieldName = "Fax";
            this.gc1Fax.Name = "gc1Fax";
            // 
            // gc1Email
            // 
            this.gc1Email.Caption = "Email";
            this.gc1Email.FieldName = "Email";
            this.gc1Email.Name = "gc1Email";
            // 
            // gc1Cell
            // 
            this.gc1Cell.Caption = "Cellular";
            this.gc1Cell.FieldName = "Cell";
            this.gc1Cell.Name = "gc1Cell";
            this.gc1Cell.Visible = true;
            this.gc1Cell.VisibleIndex = 3;
            // 
            // gc1Web
            // 
            this.gc1Web.Caption = "Web";
            this.gc1Web.FieldName = "Web";
            this.gc1Web.Name = "gc1Web";
            // 
            // gc1AccountsName
            // 
            this.gc1AccountsName.Caption = "Accounts Contact";
            this.gc1AccountsName.FieldName = "AccountsName";
            this.gc1AccountsName.Name = "gc1AccountsName";
            // 
            // gc1AccountsEmail
            // 
            this.gc1AccountsEmail.Caption = "Accounts Email";
            this.gc1AccountsEmail.FieldName = "AccountsEmail";
            this.gc1AccountsEmail.Name = "gc1AccountsEmail";
            // 
            // gc1PurchaserName
            // 
            this.gc1PurchaserName.Caption = "Purchaser Name";
            this.gc1PurchaserName.FieldName = "PurchaserName";
            this.gc1PurchaserName.Name = "gc1PurchaserName";
            // 
            // gc1PurchaserEmail
            // 
            this.gc1PurchaserEmail.Caption = "Purchaser Email";
            this.gc1PurchaserEmail.FieldName = "PurchaserEmail";
            this.gc1PurchaserEmail.Name = "gc1PurchaserEmail";
            // 
            // gc1Box1
            // 
            this.gc1Box1.Caption = "Box 1";
            this.gc1Box1.FieldName = "Box1";
            this.gc1Box1.Name = "gc1Box1";
            // 
            // gc1Box2
            // 
            this.gc1Box2.Caption = "Box 2";
            this.gc1Box2.FieldName = "Box2";
            this.gc1Box2.Name = "gc1Box2";
            // 
            // gc1Box3
            // 
            this.gc1Box3.Caption = "Box 3";
            this.gc1Box3.FieldName = "Box3";
            this.gc1Box3.Name = "gc1Box3";
            // 
            // gc1Box4
            // 
            this.gc1Box4.Caption = "Box 4";
            this.gc1Box4.FieldName = "Box4";
            this.gc1Box4.Name = "gc1Box4";
            // 
            // gc1Address1
            // 
            this.gc1Address1.Caption = "Address 1";
            this.gc1Address1.FieldName = "Address1";
            this.gc1Address1.Name = "gc1Address1";
            // 
            // gc1Address2
            // 
            this.gc1Address2.Caption = "Address 2";
            this.gc1Address2.FieldName = "Address2";
            this.gc1Address2.Name = "gc1Address2";
            // 
            // gc1Address3
            // 
            this.gc1Address3.Caption = "Address 3";
            this.gc1Address3.FieldName = "Address3";
            this.gc1Address3.Name = "gc1Address3";
            // 
            // gc1Address4
            // 
            this.gc1Address4.Caption = "Address 4";
            this.gc1Address4.FieldName = "Address4";
            this.gc1Address4.Name = "gc1Address4";
            // 
            // gc1Delivery1
            // 
            this.gc1Delivery1.Caption = "Delivery 1";
            this.gc1Delivery1.FieldName = "Delivery1";
            this.gc1Delivery1.Name = "gc1Delivery1";
            // 
            // gc1Delivery2
            // 
            this.gc1Delivery2.Caption = "Delivery 2";
            this.gc1Delivery2.FieldName = "Delivery2";
            this.gc1Delivery2.Name = "gc1Delivery2";
            // 
            // gc1Delivery3
            // 
            this.gc1Delivery3.Caption = "Delivery 3";
            this.gc1Delivery3.FieldName = "Delivery3";
            this.gc1Delivery3.Name = "gc1Delivery3";
            // 
            // gc1Delivery4
            // 
            this.gc1Delivery4.Caption = "Delivery 4";
            this.gc1Delivery4.FieldName = "Delivery4";
            this.gc1Delivery4.Name = "gc1Delivery4";
            // 
            // gc1RDCheques
            // 
            this.gc1RDCheques.Caption = "RD Cheques";
            this.gc1RDCheques.FieldName = "RDCheques";
            this.gc1RDCheques.Name = "gc1RDCheques";
            // 
            // barButtonItemAdd
            // 
            this.barButtonItemAdd.Caption = "Add";
            this.barButtonItemAdd.Glyph = global::Common.Customers.Properties.Resources.AccountsReceivableAdd;
            this.barButtonItemAdd.Id = 23;
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupMenuGrid_ItemClick);
            // 
            // barButtonItemEdit
            // 
            this.barButtonItemEdit.Caption = "Edit";
            this.barButtonItemEdit.Enabled = false;
            this.barButtonItemEdit.Glyph = global::Common.Customers.Properties.Resources.AccountsReceivableEdit;
            this.barButtonItemEdit.Id = 24;
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupMenuGrid_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "Delete";
            this.barButtonItemDelete.Enabled = false;
            this.barButtonItemDelete.Glyph = global::Common.Customers.Properties.Resources.AccountsReceivableDelete;
            this.barButtonItemDelete.Id = 25;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupMenuGrid_ItemClick);
            // 
            // gc1CustomerGroupCode
            // 
            this.gc1CustomerGroupCode.Caption = "Group Code";
            this.gc1CustomerGroupCode.FieldName = "CustomerGroupCode";
            this.gc1CustomerGroupCode.Name = "gc1CustomerGroupCode";
            // 
            // gc1CustomerGroupDescription
            // 
            this.gc1CustomerGroupDescription.Caption = "Group Description";
            this.gc1CustomerGroupDescription.FieldName = "CustomerGroupDescription";
            this.gc1CustomerGroupDescription.Name = "gc1CustomerGroupDescription";
            // 
            // gc1CustomerAreaCode
            // 
            this.gc1CustomerAreaCode.Caption = "Area Code";
            this.gc1CustomerAreaCode.FieldName = "CustomerAreaCode";
            this.gc1CustomerAreaCode.Name = "gc1CustomerAreaCode";
            // 
            // gc1CustomerAreaDescription
            // 
            this.gc1CustomerAreaDescription.Caption = "Area Description";
            this.gc1CustomerAreaDescription.FieldName = "CustomerAreaDescription";
            this.gc1CustomerAreaDescription.Name = "gc1CustomerAreaDescription";
            // 
            // barButtonItemSMS
            // 
            this.barButtonItemSMS.Caption = "SMS";
            this.barButtonItemSMS.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSMS.Glyph")));
            this.barButtonItemSMS.Id = 26;
            this.barButtonItemSMS.Name = "barButtonItemSMS";
            this.barButtonItemSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSMS_ItemClick);
            // 
            // barButtonItemSMSHistory
            // 
            this.barButtonItemSMSHistory.Caption = "SMS History";
            this.barButtonItemSMSHistory.Glyph = global::Common.Customers.Properties.Resources.History;
            this.barButtonItemSMSHistory.Id = 27;
            this.barButtonItemSMSHistory.Name = "barButtonItemSMSHistory";
            this.barButtonItemSMSHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSMSHistory_ItemClick);
            // 
            // frmCustomerEnquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCustomerEnquiry";
            this.Text = "Customers";
            this.Load += new System.EventHandler(this.frmCustomerEnquiry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlEnquiries)).EndInit();
            this.xtraTabControlEnquiries.ResumeLayout(false);
            this.xtraTabPageEnquiry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTab1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTab1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
