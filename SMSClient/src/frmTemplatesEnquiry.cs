/*
 * Lists the templates returned by TemplateData.SelectAll in a read-only grid and lets the user
 * add, edit or delete one. Form Load, the View button and the end of each action all go through
 * RefreshGrid, which rebinds the grid to a fresh SelectAll result. The Add, Edit and Delete bar
 * buttons share one click handler that passes the button caption to GridAction. Add and edit go
 * through the GUI helper, while delete asks for confirmation and calls TemplateData directly.
 * Focus changes on the grid turn the Edit and Delete buttons on and off.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SMSClient;
using SMSClient.Classes;
using SMSClient.Data;

namespace SMSClient
{
    public class frmTemplatesEnquiry : Common.BaseFormEnquiry.frmEnquiry
    {
        /// <summary>
        /// One helper instance serves every add and edit for the life of the form.
        /// </summary>
        private clsSMSClientGUI _SMSClientGUI = new clsSMSClientGUI();
        System.ComponentModel.IContainer components = null;

        public frmTemplatesEnquiry()
        {
            InitializeComponent();

            ShowTabHeaders = false;
            FirstButtonIsView = false;
            PrintHeaderText = "Templates";
            ShowProgressPanel = true;
        }

        private void frmTemplatesEnquiry_Load(object sender, EventArgs e)
        {
            // This skips the data load while the form is hosted in the designer.
            if (!DesignMode)
            {
                RefreshGrid();
            }
        }

        private void RefreshGrid()
        {
            // ShowProgress(true) runs only after the new data source is set, so an exception from
            // SelectAll skips it while the finally block still restores the cursor.
            ShowProgress(false);

            Cursor cursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Each call replaces the data source with a new result, so rows added, edited or
                // deleted elsewhere appear without any merge step.
                gridTab1.DataSource = TemplateData.SelectAll();

                ShowProgress(true);
            }
            finally
            {
                // The previous cursor is restored even when SelectAll throws.
                Cursor.Current = cursor;
            }
        }

        #region Button/Keyboard events

        /// <summary>
        /// The base View button is overridden to reload the grid.
        /// </summary>
        public override void barButtonItemView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshGrid();
        }

        private void barButtonItemAddEditDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The bar button caption is the action key: GridAction matches "Add", "Edit" and
            // "Delete" exactly, so renaming a caption in InitializeComponent turns that button
            // into a plain refresh.
            GridAction(e.Item.Caption);
        }
        #endregion

        #region Grid events
        private void gridTab1View_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A negative row handle means no data row has focus, as with an empty grid. Both
            // buttons also start disabled, so Edit and Delete never run without a focused row.
            barButtonItemDelete.Enabled = e.FocusedRowHandle > -1;
            barButtonItemEdit.Enabled = e.FocusedRowHandle > -1;
        }
        #endregion

        #region Dialog Actions
        protected override void GridAction(string Action)
        {
            Template item;

            switch (Action)
            {
                case "Add":
                    _SMSClientGUI.AddTemplate();
                    break;
                case "Edit":
                    // The cast needs every bound row to be a Template; any other row type throws
                    // InvalidCastException here.
                    item = (Template)gridTab1View.GetFocusedRow();
                    _SMSClientGUI.EditTemplate(item);
                    break;
                case "Delete":
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "Do you want to delete this record?", "Templates", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The focused row is read only after the user confirms, so declining the
                        // prompt touches nothing.
                        item = (Template)gridTab1View.GetFocusedRow();
                        TemplateData.Delete(item);
                    }
                    break;
            }

            // The grid reloads after every action, including a declined delete, so it shows
            // whatever the add and edit dialogs saved.
            RefreshGrid();
        }
        #endregion

        private void gridTab1View_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            // The shared utility paints the given message over the grid when it has no rows.
            SMSClient.Classes.Utilities.gridView_CustomDrawEmptyForeground(sender, e, "No templates defined");
        }

        #region Designer generated code
        /// <summary>
        /// The components container is disposed only when disposing is true, and always before the
        /// base form cleans up its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private GridColumn gcTemplateID;
        private GridColumn gcTemplateText;
        /// <summary>
        /// The three new bar items take Ids 25, 26 and 27, which stay below barManager1.MaxItemId
        /// of 28.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTemplatesEnquiry));
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.gcTemplateID = new GridColumn();
            this.gcTemplateText = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panel1.Size = new System.Drawing.Size(784, 14);
            //
            // barManager1
            //
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            ((DevExpress.XtraBars.BarItem)(this.barButtonItemAdd)),
            ((DevExpress.XtraBars.BarItem)(this.barButtonItemEdit)),
            ((DevExpress.XtraBars.BarItem)(this.barButtonItemDelete))});
            this.barManager1.MaxItemId = 28;
            this.barMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            //
            // barButtonItemProcess
            //
            this.barButtonItemProcess.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            // xtraTabControlEnquiries
            //
            this.xtraTabControlEnquiries.Location = new System.Drawing.Point(0, 39);
            this.xtraTabControlEnquiries.Size = new System.Drawing.Size(784, 494);
            //
            // xtraTabPageEnquiry
            //
            this.xtraTabPageEnquiry.Size = new System.Drawing.Size(776, 465);
            //
            // gridTab1
            //
            this.gridTab1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridTab1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridTab1.Size = new System.Drawing.Size(776, 465);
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
            this.gridTab1View.Columns.AddRange(new GridColumn[] {
            this.gcTemplateID,
            this.gcTemplateText});
            this.gridTab1View.OptionsBehavior.Editable = false;
            this.gridTab1View.OptionsView.EnableAppearanceEvenRow = true;
            this.gridTab1View.OptionsView.EnableAppearanceOddRow = true;
            this.gridTab1View.OptionsView.ShowGroupPanel = false;
            this.gridTab1View.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridTab1View_FocusedRowChanged);
            this.gridTab1View.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.gridTab1View_CustomDrawEmptyForeground);
            //
            // ilGrid
            //
            this.ilGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilGrid.ImageStream")));
            this.ilGrid.Images.SetKeyName(0, "");
            //
            // barSubItemExport
            //
            this.barSubItemExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            // barButtonItemAdd
            //
            this.barButtonItemAdd.Caption = "Add";
            this.barButtonItemAdd.Glyph = global::SMSClient.Properties.Resources.Add;
            this.barButtonItemAdd.Id = 25;
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddEditDelete_ItemClick);
            //
            // barButtonItemEdit
            //
            this.barButtonItemEdit.Caption = "Edit";
            this.barButtonItemEdit.Enabled = false;
            this.barButtonItemEdit.Glyph = global::SMSClient.Properties.Resources.Edit_Pen;
            this.barButtonItemEdit.Id = 26;
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddEditDelete_ItemClick);
            //
            // barButtonItemDelete
            //
            this.barButtonItemDelete.Caption = "Delete";
            this.barButtonItemDelete.Enabled = false;
            this.barButtonItemDelete.Glyph = global::SMSClient.Properties.Resources.Delete;
            this.barButtonItemDelete.Id = 27;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddEditDelete_ItemClick);
            //
            // gcTemplateID
            //
            this.gcTemplateID.Caption = "ID";
            this.gcTemplateID.FieldName = "TemplateID";
            this.gcTemplateID.Name = "gcTemplateID";
            this.gcTemplateID.Visible = true;
            this.gcTemplateID.VisibleIndex = 0;
            this.gcTemplateID.Width = 40;
            //
            // gcTemplateText
            //
            this.gcTemplateText.Caption = "Template";
            this.gcTemplateText.FieldName = "TemplateText";
            this.gcTemplateText.Name = "gcTemplateText";
            this.gcTemplateText.Visible = true;
            this.gcTemplateText.VisibleIndex = 1;
            this.gcTemplateText.Width = 714;
            //
            // frmTemplatesEnquiry
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTemplatesEnquiry";
            this.Text = "Templates";
            this.Load += new System.EventHandler(this.frmTemplatesEnquiry_Load);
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
