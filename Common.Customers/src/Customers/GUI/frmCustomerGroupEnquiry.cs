/*
 * Lists customer groups in a read-only grid on the shared enquiry form base. Loading the form and
 * the View button both call RefreshGrid, which binds CustomerGroupData.SelectAll to gridTab1 under
 * a wait cursor. The Add, Edit and Delete buttons all go through popupMenuGrid_ItemClick into
 * GridAction, which passes add and edit to the form's CustomersGUI instance and runs deletes
 * through CustomerGroupData. Every action ends with a reload, so the grid shows the stored state
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using SMSClient.Classes;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.LookAndFeel;
using DevExpress.XtraTab;
using System.Drawing.Design;
using DevExpress.XtraGrid.Views.Layout;
using Common.Customers;
using Common.Data;

namespace Common.Customers.GUI
{
	/// <summary>
	/// Summary description for frmCustomerGroupEnquiry.
	/// </summary>
	public class frmCustomerGroupEnquiry : Common.BaseFormEnquiry.frmEnquiry
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// One instance serves every Add and Edit for the life of the form.
		/// </summary>
		private CustomersGUI _CustomersGUI = new CustomersGUI();
		private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
		private DevExpress.XtraGrid.Columns.GridColumn gc1GroupID;
		private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
		private DevExpress.XtraGrid.Columns.GridColumn gc1GroupCode;
		private DevExpress.XtraGrid.Columns.GridColumn gc1Description;


		public frmCustomerGroupEnquiry()
		{
			InitializeComponent();
			try
			{
                // These base-form settings run after InitializeComponent; a failure here is only
                // shown to the user, and the form is still constructed.
                FirstButtonIsView = false;
                ShowTabHeaders = false;
                PrintHeaderText = "Customer Groups";
                ShowProgressPanel = true;
			}
			catch (Exception Exp)
			{
				MessageBox.Show(Exp.Message);
			}
		}

		private void frmCustomerGroupEnquiry_Load(object sender, System.EventArgs e)
		{
			// Keeps the designer from loading data.
			if (!DesignMode)
			{
                RefreshGrid();
			}
		}


        private void RefreshGrid()
        {
            base.ShowProgress(false);
            // The cursor in use before the load is kept so the finally block can put it back.
            Cursor CurrCursor = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The whole result replaces the grid's data source on each call, so the focused
                // row resets after a reload.
                gridTab1.DataSource = CustomerGroupData.SelectAll();
                // Reached only if SelectAll succeeds; the cursor is restored either way.
                base.ShowProgress(true);
            }
            finally
            {
                Cursor.Current = CurrCursor;
            }
        }


        public override void barButtonItemView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Overrides the base View button so it reloads the list.
            RefreshGrid();
        }


        protected override void GridAction(string Action)
        {
            try
            {
                // An action string with no matching case does nothing here, but the grid is still
                // reloaded below.
                switch (Action)
                {
                    case "Add":
                        // Add needs no focused row, which is why its button is never disabled.
                        _CustomersGUI.AddGroup();
                        break;
                    case "Edit":
                        // The focused row is cast straight to CustomerGroup, so SelectAll must
                        // keep returning CustomerGroup items.
                        CustomerGroup cusGroup = (CustomerGroup)gridTab1View.GetFocusedRow();
                        _CustomersGUI.EditGroup(cusGroup);
                        break;
                    case "Delete":
                        // The delete runs only when the user answers Yes.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, "Do you want to delete the group?", "Customer Groups", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            CustomerGroup groupToDelete = (CustomerGroup)gridTab1View.GetFocusedRow();
                            // Only the GroupID of the focused row is passed to the delete.
                            CustomerGroupData.Delete(groupToDelete.GroupID);
                        }
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Failures are logged and not rethrown, so the refresh below still runs.
                Utilities.LogException(Ex, false); 
            }

            // Runs after the try/catch, so the grid reloads after every action, including a failed
            // one or a declined delete.
            RefreshGrid();
        }

        /// <summary>
        /// Both buttons start disabled in InitializeComponent, so this handler is what first turns
        /// them on once a row gets focus.
        /// </summary>
        private void gridTab1View_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Only a handle of zero or more is a data row; with no row focused, Edit and Delete
            // stay disabled.
            this.barButtonItemDelete.Enabled = e.FocusedRowHandle > -1;
            this.barButtonItemEdit.Enabled = e.FocusedRowHandle > -1;
        }

        protected override void popupMenuGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The button caption is the action key, so captions must stay "Add", "Edit" and
            // "Delete" to match the cases in GridAction.
            GridAction(e.Item.Caption);
        }


		/// <summary>
		/// The components container, created in InitializeComponent, is disposed before the base
		/// form's own cleanup runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerGroupEnquiry));
            this.gc1GroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1GroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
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
            this.panel1.Size = new System.Drawing.Size(784, 14);
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAdd,
            this.barButtonItemEdit,
            this.barButtonItemDelete});
            this.barManager1.MaxItemId = 25;
            // 
            // barMenuBar
            // 
            this.barMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            // 
            // barButtonItemProcess
            // 
            this.barButtonItemProcess.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // xtraTabControlEnquiries
            // 
            this.xtraTabControlEnquiries.Location = new System.Drawing.Point(0, 40);
            this.xtraTabControlEnquiries.Size = new System.Drawing.Size(784, 497);
            // 
            // xtraTabPageEnquiry
            // 
            this.xtraTabPageEnquiry.Size = new System.Drawing.Size(775, 467);
            // 
            // gridTab1
            // 
            this.gridTab1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridTab1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridTab1.Size = new System.Drawing.Size(775, 467);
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
            this.gc1GroupID,
            this.gc1GroupCode,
            this.gc1Description});
            this.gridTab1View.OptionsBehavior.Editable = false;
            this.gridTab1View.OptionsView.EnableAppearanceEvenRow = true;
            this.gridTab1View.OptionsView.EnableAppearanceOddRow = true;
            this.gridTab1View.OptionsView.ShowGroupPanel = false;
            this.gridTab1View.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridTab1View_FocusedRowChanged);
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
            // gc1GroupID
            // 
            this.gc1GroupID.Caption = "ID";
            this.gc1GroupID.FieldName = "GroupID";
            this.gc1GroupID.Name = "gc1GroupID";
            // 
            // gc1GroupCode
            // 
            this.gc1GroupCode.Caption = "Group";
            this.gc1GroupCode.FieldName = "GroupCode";
            this.gc1GroupCode.Name = "gc1GroupCode";
            this.gc1GroupCode.Visible = true;
            this.gc1GroupCode.VisibleIndex = 0;
            this.gc1GroupCode.Width = 150;
            // 
            // gc1Description
            // 
            this.gc1Description.Caption = "Description";
            this.gc1Description.FieldName = "Description";
            this.gc1Description.Name = "gc1Description";
            this.gc1Description.Visible = true;
            this.gc1Description.VisibleIndex = 1;
            this.gc1Description.Width = 604;
            // 
            // barButtonItemAdd
            // 
            this.barButtonItemAdd.Caption = "Add";
            this.barButtonItemAdd.Glyph = global::Common.Customers.Properties.Resources.Add;
            this.barButtonItemAdd.Id = 22;
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupMenuGrid_ItemClick);
            // 
            // barButtonItemEdit
            // 
            this.barButtonItemEdit.Caption = "Edit";
            this.barButtonItemEdit.Enabled = false;
            this.barButtonItemEdit.Glyph = global::Common.Customers.Properties.Resources.Edit_Pen;
            this.barButtonItemEdit.Id = 23;
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupMenuGrid_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "Delete";
            this.barButtonItemDelete.Enabled = false;
            this.barButtonItemDelete.Glyph = global::Common.Customers.Properties.Resources.Delete;
            this.barButtonItemDelete.Id = 24;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupMenuGrid_ItemClick);
            // 
            // frmCustomerGroupEnquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Name = "frmCustomerGroupEnquiry";
            this.Text = "Customer Groups";
            this.Load += new System.EventHandler(this.frmCustomerGroupEnquiry_Load);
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
