using System;
using System.Windows.Forms;
using Common.BaseFormDefault;
using DevExpress.XtraEditors;
using SMSClient.Classes;
using SMSClient.Data;

namespace SMSClient
{
    /// <summary>
    /// The outbox: the queued SMS requests with their window and message. The chosen item can be
    /// deleted, and the queue can be sent now.
    /// </summary>
    public partial class frmOutbox : frmBaseFormDefault
    {
        #region Declarations
        private readonly clsSMSClient _SMSClient = new clsSMSClient();
        #endregion

        #region Constructors
        public frmOutbox()
        {
            InitializeComponent();
            // The queue is sent with the gateway and proxy settings read here.
            _SMSClient.ReadConfiguration();
            EventBroker.QueueChange += new EventBroker.QueueChangeEventHandler(EventBroker_QueueChange);
        }
        #endregion

        #region Event Handlers
        private void frmOutbox_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
                RefreshGrid();
        }

        /// <summary>
        /// The queue changes on the thread that sends it, so the refresh is moved to the form's.
        /// </summary>
        private void EventBroker_QueueChange(object sender, EventArgs e, long id)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshGrid));
            else
                RefreshGrid();
        }

        private void frmOutbox_FormClosed(object sender, FormClosedEventArgs e)
        {
            EventBroker.QueueChange -= new EventBroker.QueueChangeEventHandler(EventBroker_QueueChange);
        }

        protected override void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshGrid();
        }

        /// <summary>
        /// Deletes the chosen item after asking.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            QueueItem item = gridViewOutbox.GetFocusedRow() as QueueItem;
            if (item == null)
                return;
            if (XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "Do you want to delete this message from the outbox?", "Outbox", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (QueueData.Delete(item.ID))
                EventBroker.OnQueueItemDelete(item.ID);
            RefreshGrid();
        }

        /// <summary>
        /// Sends the queue now, on a background thread; the list refreshes as items leave it.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _SMSClient.ProcessQueue();
        }

        private void barButtonItemPrintView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintHeaderText = "SMS Outbox";
            PrintGrid(gridControlOutbox);
        }

        private void gridViewOutbox_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            barButtonItem2.Enabled = e.FocusedRowHandle > -1;
        }

        private void gridViewOutbox_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            Utilities.gridView_CustomDrawEmptyForeground(sender, e, "The outbox is empty");
        }
        #endregion

        #region Private Methods
        private void RefreshGrid()
        {
            Cursor oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                gridControlOutbox.DataSource = QueueData.SelectAll();
                barButtonItem2.Enabled = gridViewOutbox.FocusedRowHandle > -1;
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }
        #endregion
    }
}
