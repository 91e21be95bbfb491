/*
 * Keeps text requests in the Queue table and tracks each one's status as an integer column. Insert
 * always writes status 0. UpdateStatus moves an item to a new status only if its stored status
 * still equals the expected one, while Update overwrites both the text and the status. Reads go
 * through MakeQueue, which turns the status number back into a QueueItem.QueueStatus and parses
 * the action window dates and the message out of FormattedRequest. Those parsed values exist only
 * on the object, not as columns. Errors are logged and turned into false or null.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using SMSClient.Classes;

namespace SMSClient.Data
{
    public static class QueueData
    {
        /// <summary>
        /// Validates queue and adds it as a new row. The status is written as the literal 0
        /// whatever queue.Status holds, and MakeQueue reads 0 back as New. A zero row count becomes
        /// a logged exception and the method returns false.
        /// </summary>
        public static bool Insert(QueueItem queue)
        {
            try
            {
                ValidationResults results = Validation.Validate(queue);
                if (results.IsValid == false) { throw new Exception(Utilities.BuildValidationError(results)); }
                Database db = new DatabaseProviderFactory().CreateDefault();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                    "INSERT INTO [Queue] " +
                    "([FormattedRequest], [Status]) " +
                    "VALUES (@FormattedRequest, 0)"
                );
                db.AddInParameter(cmd, "@FormattedRequest", DbType.String, queue.FormattedRequest);
                if (db.ExecuteNonQuery(cmd) > 0)
                {
                    return true;
                }
                else
                {
                    throw new Exception("Insert to table Queue failed");
                }
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }

        public static bool Update(QueueItem queueItem)
        {
            try
            {
                ValidationResults results = Validation.Validate(queueItem);
                if (results.IsValid == false) { throw new Exception(Utilities.BuildValidationError(results)); }

                Database db = new DatabaseProviderFactory().CreateDefault();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                    "UPDATE [Queue] " +
                    "SET [FormattedRequest] = @FormattedRequest, [Status] = @Status " +
                    "WHERE [ID] = @ID"
                );
                db.AddInParameter(cmd, "@ID", DbType.Int64, queueItem.ID);
                db.AddInParameter(cmd, "@FormattedRequest", DbType.String, queueItem.FormattedRequest);
                // The status is stored as its integer enum value, which has to stay in line with
                // the 0, 1 and 2 cases in MakeQueue.
                db.AddInParameter(cmd, "@Status", DbType.Int32, (int)queueItem.Status);
                return (db.ExecuteNonQuery(cmd) > 0);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Works as a compare-and-set: the row changes only if its Status still equals
        /// currentStatus when the single UPDATE runs. If two callers both try to move the same New
        /// item to Processing, the first one succeeds and the second matches no row and gets false,
        /// so only one of them goes on. From queueItem, only ID is used; its Status property is
        /// neither read nor changed.
        /// </summary>
        public static bool UpdateStatus(QueueItem queueItem, QueueItem.QueueStatus currentStatus, QueueItem.QueueStatus newStatus)
        {
            try
            {
                ValidationResults results = Validation.Validate(queueItem);
                if (results.IsValid == false) { throw new Exception(Utilities.BuildValidationError(results)); }

                Database db = new DatabaseProviderFactory().CreateDefault();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                    "UPDATE [Queue] " +
                    "SET [Status] = @Status " +
                    "WHERE [ID] = @ID AND [Status] = @CurrentStatus"
                );
                db.AddInParameter(cmd, "@ID", DbType.Int64, queueItem.ID);
                db.AddInParameter(cmd, "@Status", DbType.Int32, (int)newStatus);
                db.AddInParameter(cmd, "@CurrentStatus", DbType.Int32, (int)currentStatus);
                return (db.ExecuteNonQuery(cmd) > 0);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Returns false either when no row has this ID or after a logged error.
        /// </summary>
        public static bool Delete(Int64 iD)
        {
            try
            {
                Database db = new DatabaseProviderFactory().CreateDefault();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                    "DELETE FROM [Queue] WHERE [ID] = @ID"
                );
                db.AddInParameter(cmd, "@ID", DbType.Int64, iD);
                return (db.ExecuteNonQuery(cmd) > 0);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }
             
        /// <summary>
        /// Returns null when no row has this ID, after a logged database error, or when MakeQueue
        /// cannot parse the row.
        /// </summary>
        public static QueueItem Select(Int64 iD)
        {
            try
            {
                Database db = new DatabaseProviderFactory().CreateDefault();
                using (db.CreateConnection())
                {
                    System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                        "SELECT [ID], [FormattedRequest], [Status] FROM [Queue] " +
                        "WHERE [ID] = @ID"
                    );
                    db.AddInParameter(cmd, "@ID", DbType.Int64, iD);
                    DataSet ds = db.ExecuteDataSet(cmd);

                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        return MakeQueue(ds.Tables[0].Rows[0]);
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return null;
            }
        }

        /// <summary>
        /// Returns all items in ascending ID order. A row that MakeQueue cannot parse is added as
        /// null.
        /// </summary>
        public static List<QueueItem> SelectAll()
        {
            try
            {
                Database db = new DatabaseProviderFactory().CreateDefault();
                using (db.CreateConnection())
                {
                    System.Data.Common.DbCommand cmd = db.GetSqlStringCommand("SELECT [ID], [FormattedRequest], [Status] FROM [Queue] ORDER BY [ID]");
                    DataSet ds = db.ExecuteDataSet(cmd);

                    List<QueueItem> items = new List<QueueItem>();
                    foreach (DataRow dataRow in ds.Tables[0].Rows)
                    {
                        QueueItem queue = MakeQueue(dataRow);
                        items.Add(queue);
                    }
                    return items;
                }
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return null;
            }
        }

        /// <summary>
        /// Builds a QueueItem from a row. It then fills ActionWindowStart, ActionWindowEnd and
        /// Message by scanning FormattedRequest for a keyword followed by a double-quoted value.
        /// Any parse failure, such as a date that cannot be parsed or a missing closing quote, is
        /// logged and makes the method return null.
        /// </summary>
        private static QueueItem MakeQueue(DataRow dataRow)
        {
            try
            {
                QueueItem queue = new QueueItem();
                queue.ID = (dataRow["ID"] == DBNull.Value ? 0 : Convert.ToInt64(dataRow["ID"]));
                queue.FormattedRequest = (dataRow["FormattedRequest"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["FormattedRequest"]));
                if (dataRow["Status"] == DBNull.Value)
                { queue.Status = QueueItem.QueueStatus.New; }
                else
                {
                    // A value other than 0, 1 or 2 matches no case, so Status keeps whatever the
                    // QueueItem constructor set.
                    switch (Convert.ToInt32(dataRow["Status"]))
                    {
                        case 0: queue.Status = QueueItem.QueueStatus.New; break;
                        case 1: queue.Status = QueueItem.QueueStatus.Processing; break;
                        case 2: queue.Status = QueueItem.QueueStatus.Cancelled; break;
                    }
                }

                int pos = queue.FormattedRequest.IndexOf("ACTIONWINDOWSTART");
                // If the keyword is missing, or no quote follows it, pos is 0 and the window
                // falls back to MinValue.
                pos = pos < 0 ? 0 : queue.FormattedRequest.IndexOf("\"", pos) + 1;
                // Example: if the keyword starts at index 10 and the first quote after it is at
                // 28, pos is 29. If the closing quote is at 39, Substring(29, 10) gives the ten
                // characters between the quotes, which are parsed with the invariant culture.
                queue.ActionWindowStart = pos > 0 ? DateTime.Parse(queue.FormattedRequest.Substring(pos, queue.FormattedRequest.IndexOf("\"", pos) - pos), CultureInfo.InvariantCulture) : DateTime.MinValue;
                pos = queue.FormattedRequest.IndexOf("ACTIONWINDOWEND");
                pos = pos < 0 ? 0 : queue.FormattedRequest.IndexOf("\"", pos) + 1;
                // A missing end keyword or quote falls back to DateTime.MaxValue, so the window has
                // no upper limit.
                queue.ActionWindowEnd = pos > 0 ? DateTime.Parse(queue.FormattedRequest.Substring(pos, queue.FormattedRequest.IndexOf("\"", pos) - pos), CultureInfo.InvariantCulture) : DateTime.MaxValue;           
                // The MSG search starts from pos, which is just inside the end-window value, or 0
                // when that value was absent, so an MSG earlier in the text is skipped. If MSG
                // does not appear, IndexOf returns -1, the next search throws, and the catch block
                // returns null. Every request read here therefore needs an MSG value.
                pos = queue.FormattedRequest.IndexOf("MSG", pos);
                pos = queue.FormattedRequest.IndexOf("\"", pos) + 1;
                // Message is the text between the first quote after MSG and the next quote, so a
                // message that contains a double quote is cut off at that quote.
                queue.Message = queue.FormattedRequest.Substring(pos, queue.FormattedRequest.IndexOf("\"", pos) - pos);

                return queue;
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return null;
            }
        }
    }
}
