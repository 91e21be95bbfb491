/*
 * Loading the form or pressing Refresh asks the gateway for one job's delivery report and shows it
 * as grid rows. RefreshGrid prepares an SMSUser through clsSMSClient.BuildSMSHeader, passes the
 * returned XML text to ReadDeliveryStatus, and binds the resulting list to the grid, whose column
 * field names match the DeliveryStatus properties. The print and export buttons hand the same grid
 * to the base form's helpers. Any failure during a refresh is logged and shown to the user, and
 * the grid keeps whatever rows it already had.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Common.BaseFormDefault;
using DevExpress.XtraEditors;
using SMSClient.Classes;
using SMSConsumer;

namespace SMSClient
{
    /// <summary>
    /// Shows the gateway's delivery status of each SMS of one job. ExternalJobID must be set before
    /// the form loads.
    /// </summary>
    public partial class frmDeliveryStatus : frmBaseFormDefault
    {
        #region Declarations
        private readonly clsSMSClient _SMSClient = new clsSMSClient();
        /// <summary>
        /// Stays 0 until the caller sets ExternalJobID, so a form shown without it queries job 0.
        /// </summary>
        private long _ExternalJobID;
        #endregion

        #region Constructors
        public frmDeliveryStatus()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The gateway's job number, as JobRegister.ExternalJobID holds it.
        /// </summary>
        public long ExternalJobID
        {
            get { return _ExternalJobID; }
            set { _ExternalJobID = value; }
        }
        #endregion

        #region Event Handlers
        private void frmDeliveryStatus_Load(object sender, EventArgs e)
        {
            // In the designer, this skips the gateway call so the form can still be opened there.
            if (!DesignMode)
            {
                // For example, ExternalJobID 1234 gives the title "Delivery Status: Job 1234".
                Text = string.Format("Delivery Status: Job {0}", _ExternalJobID);
                RefreshGrid();
            }
        }

        protected override void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshGrid();
        }

        private void barButtonItemPrintView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Copies the title, with its job number, onto the printed page header.
            PrintHeaderText = Text;
            PrintGrid(gridControlDeliveryStatus);
        }

        private void barButtonItemExportExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportGridToExcel(gridViewDeliveryStatus);
        }

        private void barButtonItemExportHTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportGridtoHTML(gridViewDeliveryStatus);
        }

        private void barButtonItemExportPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportGridToPDF(gridViewDeliveryStatus);
        }

        private void gridViewDeliveryStatus_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            Utilities.gridView_CustomDrawEmptyForeground(sender, e, "No delivery status");
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Asks the gateway for the job's delivery status and lists one row for each SMS.
        /// </summary>
        private void RefreshGrid()
        {
            // Kept so the finally block can put back the user's cursor whether the call succeeds
            // or throws.
            Cursor oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A fresh SMSUser is made on every refresh, and its header is built before the
                // status call.
                SMSUser smsUser = new SMSUser();
                _SMSClient.BuildSMSHeader(smsUser);
                string response = smsUser.GetSMSDeliveryStatus(_ExternalJobID);
                // This is reached only if both the call and the parse succeed, so on failure the
                // previous rows stay bound.
                gridControlDeliveryStatus.DataSource = ReadDeliveryStatus(response);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "The delivery status could not be read.\n\nReason: " + ex.Message, "Delivery Status", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// Reads the gateway's answer: a root with TYPE="SUCCESS" holding one SMS element for each
        /// message (ID, NUMBERTO, SENDDATETIME, SUBMITTEDDATETIME, STATUSDATETIME, STATUS), or
        /// TYPE="ERROR" with a DESCRIPTION, which is thrown.
        /// </summary>
        internal static BindingList<DeliveryStatus> ReadDeliveryStatus(string response)
        {
            XmlDocument document = new XmlDocument();
            // With no resolver, external DTDs or entities named in the response are not fetched
            // while loading.
            document.XmlResolver = null;
            document.Load(new StringReader(response));
            XmlElement root = document.DocumentElement;
            // A TYPE of ERROR is the only case treated as failure. A missing or any other TYPE
            // counts as success, and with no SMS elements the result is an empty list.
            if (root.GetAttribute("TYPE") == "ERROR")
                throw new Exception(root.GetAttribute("DESCRIPTION"));

            BindingList<DeliveryStatus> list = new BindingList<DeliveryStatus>();
            // GetElementsByTagName finds SMS elements at any depth below the root, not only direct
            // children.
            foreach (XmlElement sms in root.GetElementsByTagName("SMS"))
            {
                // A missing attribute reads as an empty string. For ID, Convert.ToInt64 throws a
                // FormatException on that, which ends the whole refresh in RefreshGrid's catch.
                list.Add(new DeliveryStatus
                {
                    ID = Convert.ToInt64(sms.GetAttribute("ID")),
                    NumberTo = sms.GetAttribute("NUMBERTO"),
                    SendDateTime = ReadDate(sms.GetAttribute("SENDDATETIME")),
                    SubmittedDateTime = ReadDate(sms.GetAttribute("SUBMITTEDDATETIME")),
                    StatusDateTime = ReadDate(sms.GetAttribute("STATUSDATETIME")),
                    Status = sms.GetAttribute("STATUS")
                });
            }
            return list;
        }

        private static DateTime ReadDate(string value)
        {
            // An empty or missing time becomes DateTime.MinValue instead of failing. Non-empty
            // text is parsed with the invariant culture, so it reads the same on any regional
            // setting.
            return value.Length == 0 ? DateTime.MinValue : DateTime.Parse(value, CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
