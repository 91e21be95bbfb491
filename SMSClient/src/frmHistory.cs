/*
 * Shows SMS jobs from the last chosen number of days in a grid and keeps that list current. On
 * load the range is set to today (0 days) and RefreshGrid fills the grid from GetSMSJobRegister;
 * the View menu items change daysToShow and reload, and a MessageSent event from the broker also
 * reloads, moved onto the form's thread first. After each reload and each change of focused row,
 * the toolbar buttons are re-enabled from the focused row. That row feeds the delivery status
 * window and a one-row report built from a template file.
 */
using System;
using DevExpress.XtraReports.UI;
using SMSClient.Classes;

namespace SMSClient
{
    public partial class frmHistory : Common.BaseFormDefault.frmBaseFormDefault
    {
        /// <summary>
        /// Has the same signature as EventBroker_MessageSent, so that handler can be wrapped and
        /// handed to Invoke.
        /// </summary>
        private delegate void SetGridRefreshCallback(object sender, EventArgs e);

        /// <summary>
        /// Days of history passed to GetSMSJobRegister: 0, 7, 30 or 365 as set through
        /// SetHistoryView. RefreshGrid reads it, so it must be set before each reload.
        /// </summary>
        private int daysToShow;
        private clsSMSClient _SMSClient = new clsSMSClient();
        private clsSMSClientGUI _SMSClientGUI = new clsSMSClientGUI();

        public frmHistory()
        {
            try
            {
                InitializeComponent();

                //Subscribe to event raised from send SMS form, until the form is gone
                EventBroker.MessageSent += new EventBroker.MessageSentEventHandler(EventBroker_MessageSent);
                // Removing a new delegate works because delegates compare equal by target and
                // method. Without this, later MessageSent events would still reach this form after
                // it is disposed.
                Disposed += delegate { EventBroker.MessageSent -= new EventBroker.MessageSentEventHandler(EventBroker_MessageSent); };
            }
            catch (Exception ex)
            {
                // Failures during construction are logged and not rethrown, so the form can still
                // be created.
                Utilities.LogException(ex, false);
            }
        }

        private void EventBroker_MessageSent(object sender, EventArgs e)
        {
            // When the event comes from a non-UI thread, the handler re-enters itself on the
            // form's thread through Invoke, and refreshes the grid there.
            if (gridControlJobHistory.InvokeRequired)
            {
                SetGridRefreshCallback d = new SetGridRefreshCallback(EventBroker_MessageSent);
                // Invoke blocks the raising thread until RefreshGrid has run on the UI thread.
                this.Invoke(d, new object[] { sender, e });
            }
            else
                RefreshGrid();
        }

        private void frmHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // Skips the data query when the form is hosted by the designer.
                if (!DesignMode)
                {
                    //default view 
                    SetHistoryView(0); //today
                    RefreshGrid();
                }
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
            }
        }

        private void RefreshGrid()
        {
            // The cursor in use is saved here and restored in the finally block, even when loading
            // fails.
            System.Windows.Forms.Cursor currentCursor = System.Windows.Forms.Cursor.Current;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // refresh the data
                try
                {
                    // A data set with no tables would throw on Tables[0] below; that exception is
                    // logged by the inner catch, and the button update is then skipped.
                    System.Data.DataSet ds = _SMSClient.GetSMSJobRegister(daysToShow);

                    if (ds != null)
                    {
                        gridControlJobHistory.DataSource = ds;
                        // Binds the grid to the first table by its name.
                        gridControlJobHistory.DataMember = ds.Tables[0].TableName;
                    }
                    else
                    {
                        // A null result clears the grid instead of keeping the rows of the
                        // previous range.
                        gridControlJobHistory.DataSource = null;
                    }

                    EnableDisableButtons();
                }
                catch (Exception ex)
                {
                    Utilities.LogException(ex, false);
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = currentCursor;
            }
        }

        #region barManagerPrint Event handlers

        protected override void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshGrid();
        }

        private void barButtonItemExportExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportGridToExcel(gridViewJobHistory);
        }

        private void barButtonItemExportHTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportGridtoHTML(gridViewJobHistory);
        }

        private void barButtonItemExportPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportGridToPDF(gridViewJobHistory);
        }

        private void barButtonItemPrintView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintHeaderText = "SMS Job History";
            PrintGrid(gridControlJobHistory);
        }
        #endregion
        #region Event handlers

        /// <summary>
        /// Radio buttons for view - today/7 days/30 days/1 year
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barCheckItemView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Matches the bar item's Name from the designer. An item whose name matches no case
            // leaves daysToShow unchanged but still triggers a refresh.
            switch (e.Item.Name)
            {
                case "barCheckItemViewToday":
                    // Each case unchecks the other three items, so the items act as one choice of
                    // range.
                    barCheckItemView7Days.Checked = false;
                    barCheckItemView30Days.Checked = false;
                    barCheckItemViewYear.Checked = false;
                    SetHistoryView(0);
                    break;
                case "barCheckItemView7Days":
                    barCheckItemViewToday.Checked = false;
                    barCheckItemView30Days.Checked = false;
                    barCheckItemViewYear.Checked = false;
                    SetHistoryView(7);
                    break;
                case "barCheckItemView30Days":
                    barCheckItemViewToday.Checked = false;
                    barCheckItemView7Days.Checked = false;
                    barCheckItemViewYear.Checked = false;
                    SetHistoryView(30);
                    break;
                case "barCheckItemViewYear":
                    barCheckItemViewToday.Checked = false;
                    barCheckItemView7Days.Checked = false;
                    barCheckItemView30Days.Checked = false;
                    SetHistoryView(365);
                    break;
            }

            RefreshGrid();
        }

        /// <summary>
        /// Only stores the range; the caller must call RefreshGrid for the grid to change.
        /// </summary>
        private void SetHistoryView(int days)
        {
            daysToShow = days;
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor currentCursor = System.Windows.Forms.Cursor.Current;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // get current row
                System.Data.DataRow dr = gridViewJobHistory.GetFocusedDataRow();

                // EnableDisableButtons only enables this button when the focused row has an
                // ExternalJobID that is not DBNull and greater than zero.
                _SMSClientGUI.ShowSMSDeliveryStatus(Convert.ToInt64(dr["ExternalJobID"]));
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = currentCursor;

            }
        }

        /// <summary>
        /// handle empty row message
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewJobHistory_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            Utilities.gridView_CustomDrawEmptyForeground(sender, e, "No records found");
        }

        private void gridViewJobHistory_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            EnableDisableButtons();
        }

        /// <summary>
        /// Enable the delivery tracking button for each grid item
        /// </summary>
        private void EnableDisableButtons()
        {
            // get current row
            System.Data.DataRow dr = gridViewJobHistory.GetFocusedDataRow();

            // No focused row, for example when the grid is empty, disables both row buttons.
            if (dr == null)
            {
                barButtonItem2.Enabled = false;
            }
            else
            {
                // Examples: DBNull gives disabled, 0 gives disabled, 1234 gives enabled. The
                // DBNull check comes first so Convert.ToInt64 is only reached with a value.
                barButtonItem2.Enabled = (dr["ExternalJobID"] != DBNull.Value && Convert.ToInt64(dr["ExternalJobID"]) > 0);
            }

            // The delivery report needs only a focused row, not an ExternalJobID.
            barButtonItemPrintOther.Enabled = dr != null;
        }

        private void barButtonItemPrintOther_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Data.DataRow dr = gridViewJobHistory.GetFocusedDataRow();

            // Created even when no row is focused, but then nothing is shown.
            XtraReport _report = new XtraReport();

            if (dr != null)
            {
                System.Data.DataSet ds = new System.Data.DataSet("SMS");
                // Clone copies only the table's schema, and ImportRow then copies the focused row
                // into it; a row cannot be added to a second table directly. The report thus gets
                // a one-row data set with the grid table's columns and name.
                ds.Tables.Add(dr.Table.Clone());
                ds.Tables[0].ImportRow(dr);

                try
                {
                    _report.DataSource = ds;
                    // The template path is built from the folder of the running executable. For
                    // example, C:\App\SMSClient.exe gives C:\App\ReportTemplates\SMSReport.repx; the
                    // folder ends at this system's path separator.
                    _report.LoadLayout(System.Windows.Forms.Application.ExecutablePath.Substring(0, System.Windows.Forms.Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar)) + @"\ReportTemplates\SMSReport.repx");
                    // A print tool is assigned before the preview is shown.
                    _report.AssignPrintTool(new ReportPrintTool(_report));
                    _report.ShowPreview();
                }
                catch
                {
                    // If loading the template or showing the preview throws, the report designer
                    // opens on the same report and data instead.
                    _report.ShowDesigner();
                }
            }
        }
        #endregion
    }
}
