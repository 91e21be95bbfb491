/*
 * Lists customer areas in a grid inherited from the base enquiry form, loading them from
 * CustomerAreaData when the form loads and again after every grid action. The Add, Edit and Delete
 * bar buttons all route through popupMenuGrid_ItemClick into GridAction, which switches on the
 * clicked item's caption. Add and Edit open modal area maintenance dialogs through a private
 * CustomersGUI, and Delete removes the focused area by AreaID after a confirmation. Edit and
 * Delete start disabled and are enabled only while a data row has focus.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Common.BaseFormEnquiry;
using Common.Data;
using Common.Customers;
using Common.Customers.GUI;
using System.Xml.Serialization;
using System.Security.Principal;
using DevExpress.XtraEditors;
  
namespace Common.Customers.GUI
{
    public class frmCustomerAreaEnquiry : BaseFormEnquiry.frmEnquiry
    {
        private DevExpress.XtraGrid.Columns.GridColumn gc1AreaID;
        private DevExpress.XtraGrid.Columns.GridColumn gc1AreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn gc1Description;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A separate CustomersGUI instance of its own, used only to open the area dialogs modally,
        /// so its enquiry-form tracking is not involved here.
        /// </summary>
        private CustomersGUI _CustomersGUI = new CustomersGUI();

        public frmCustomerAreaEnquiry()
		{
			InitializeComponent();
            try
            {
                // Base form options are set after InitializeComponent so the designer settings
                // exist first; a failure is shown to the user instead of aborting construction.
                FirstButtonIsView = false;
                ShowTabHeaders = false;
                PrintHeaderText = "Customer Areas";
                ShowProgressPanel = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmCustomerAreaEnquiry_Load(object sender, System.EventArgs e)
        {
            // IF DESIGN MODE IS TRUE THEN BYPASS FORM LOAD RELATED CODE
            if (this.DesignMode == true)
                return;
         
            RefreshGrid();
		}

        /// <summary>
        /// Displays all customer areas in the grid.
        /// </summary>
        private void RefreshGrid()
        {
            // HIDE ANY PROGRESS PANEL
            ShowProgress(false);
            // REMEMBER THE CURRENT CURSOR
            Cursor cursor = Cursor.Current;

            // The cursor captured above is restored in finally even if SelectAll throws; in that
            // case the progress panel, hidden first, stays hidden.
            try
            {
                // CHANGE CURSOR TO HOURGLASS
                Cursor.Current = Cursors.WaitCursor;

                // RELOAD GRID
                gridTab1.DataSource = CustomerAreaData.SelectAll();

                // SHOW PROGRESS PANEL
                ShowProgress(true);
            }
            finally
            {
                // RESET CURSOR
                Cursor.Current = cursor;
            }
        }

        /// <summary>
        /// Method to refresh the screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void barButtonItemView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The inherited View button is reused to reload the grid.
            this.RefreshGrid();
        }

        /// <summary>
        /// Method to handle grid bar menu buttons
        /// </summary>
        /// <param name="Action"></param>
        protected override void GridAction(string Action)
        {
            try
            {
                // Action is a bar item caption, so the Add, Edit and Delete captions must match
                // these labels exactly; any other caption falls to default and only refreshes.
                switch (Action)
                {
                    case "Add":
                        _CustomersGUI.AddArea();
                        break;
                    case "Edit":
                        // Edit is enabled only with a focused data row, so a row is normally
                        // present; a failed cast is caught and logged below.
                        CustomerArea CustArea = (CustomerArea)gridTab1View.GetFocusedRow();
                        _CustomersGUI.EditArea(CustArea);
                        break;
                    case "Delete":
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "Do you want to delete the area?", "Customer Areas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            CustomerAreaData.Delete(((CustomerArea)gridTab1View.GetFocusedRow()).AreaID);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged without rethrowing, so the refresh below still runs.
                SMSClient.Classes.Utilities.LogException(ex, false);
            }

            // The dialogs are modal, so this reload runs after they close and shows their changes,
            // and also after a delete or a logged failure.
            RefreshGrid();
        }

        /// <summary>
        /// Focused row changed event to enable or disable the edit and delete buttons
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridTab1View_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row has focus, such as an empty grid; handle 0 or
            // above enables both buttons.
            barButtonItemDelete.Enabled = !(e.FocusedRowHandle < 0);
            barButtonItemEdit.Enabled = !(e.FocusedRowHandle < 0);
        }

        /// <summary>
        /// Method for popup menu item click events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void popupMenuGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clicked item's caption becomes the action name for GridAction.
            GridAction(e.Item.Caption);
        }
        
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose; the base class is
			// always called afterwards.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerAreaEnquiry));
            this.gc1AreaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc1AreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Size = new System.Drawing.Size(784, 13);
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph, true, null, "", false, true, true, 58),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph, true, null, "", false, true, true, 48),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph, true, null, "", false, true, true, 54)});
            // 
            // barButtonItemProcess
            // 
            this.barButtonItemProcess.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // xtraTabControlEnquiries
            // 
            this.xtraTabControlEnquiries.Location = new System.Drawing.Point(0, 38);
            this.xtraTabControlEnquiries.Size = new System.Drawing.Size(784, 495);
            // 
            // xtraTabPageEnquiry
            // 
            this.xtraTabPageEnquiry.Size = new System.Drawing.Size(776, 466);
            // 
            // gridTab1
            // 
            // 
            // gridTab1.EmbeddedNavigator
            // 
            this.gridTab1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridTab1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridTab1.Size = new System.Drawing.Size(776, 466);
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
            this.gridTab1View.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.gc1AreaID,
            this.gc1AreaCode,
            this.gc1Description});
            this.gridTab1View.OptionsBehavior.Editable = false;
            this.gridTab1View.OptionsSelection.EnableAppearanceFocusedCell = false;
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
            // gc1AreaID
            // 
            this.gc1AreaID.Caption = "Area ID";
            this.gc1AreaID.FieldName = "AreaID";
            this.gc1AreaID.Name = "gc1AreaID";
            // 
            // gc1AreaCode
            // 
            this.gc1AreaCode.Caption = "Area";
            this.gc1AreaCode.FieldName = "AreaCode";
            this.gc1AreaCode.Name = "gc1AreaCode";
            this.gc1AreaCode.Visible = true;
            this.gc1AreaCode.VisibleIndex = 0;
            this.gc1AreaCode.Width = 159;
            // 
            // gc1Description
            // 
            this.gc1Description.Caption = "Description";
            this.gc1Description.FieldName = "Description";
            this.gc1Description.Name = "gc1Description";
            this.gc1Description.Visible = true;
            this.gc1Description.VisibleIndex = 1;
            this.gc1Description.Width = 595;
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
            // frmCustomerAreaEnquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCustomerAreaEnquiry";
            this.Text = "Customer Areas";
            this.Load += new System.EventHandler(this.frmCustomerAreaEnquiry_Load);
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
