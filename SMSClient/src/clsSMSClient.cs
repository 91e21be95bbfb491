/*
 * Keeps the SMS client's settings in fields loaded by position from the Parameters table and saves
 * them back by ParameterID. ReadConfiguration must run before UpgradeDB, history logging or
 * history pruning, because the database version, the history flags and the maximum age only change
 * when it runs. The gateway URL, user ID and password getters call it themselves when their field
 * is empty. UpgradeDB moves the schema forward one version at a time and copies the database file
 * first through PreUpgradeBackup and BackupDB. The rest builds gateway request headers, queries
 * job history, merges customer fields into message text, prints confirmations and starts worker
 * threads that test the connection, send the queue and prune history.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Common;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Xml;
using Common.Data;
using SMSClient.Classes;
using SMSClient.Data;

namespace SMSClient
{
    /// <summary>
    /// One instance holds the shared settings. The fields are filled by ReadConfiguration and by
    /// the setters, and every database method opens the default Enterprise Library database on each
    /// call, so no connection is held between calls.
    /// </summary>
    public class clsSMSClient
    {
        /// <summary>
        /// These values are stored in ParameterID 4 as their integer text, so Queue is 0, Send is 1
        /// and SendOrQueue is 2. Reordering the members would change the meaning of values already
        /// saved, including the 2 that the version 6 upgrade writes.
        /// </summary>
        public enum DeliveryMethods
        {
            Queue,
            Send,
            SendOrQueue
        }

        /// <summary>
        /// Loaded from the eighth row (ParameterID 8) and also set by WriteSerialNo. It is copied
        /// into every request header.
        /// </summary>
        private string _SerialNo;
        /// <summary>
        /// Cleared to empty at the start of each ReadConfiguration, so an empty value means that no
        /// read has succeeded yet.
        /// </summary>
        private string _SMSGatewayURL;
        private string _UserID;
        private string _UserPassword;
        private DeliveryMethods _DeliveryMethod;
        private string _EmailUserName;
        private string _EmailAddress;
        private string _DefaultSMSFooter;
        /// <summary>
        /// Stays at 1 when ReadConfiguration finds no ninth row. A null value in that row gives 0.
        /// UpgradeDB starts its chain from this value, and PreUpgradeBackup puts it in the backup
        /// file name, so SMS_1.BAK is the copy made before the first step.
        /// </summary>
        private int _DatabaseVersion = 1;   // Initial DB Version
        /// <summary>
        /// Starts as an empty string rather than null. The proxy rows are only read once the table
        /// has more than nine rows, so databases older than version 3 keep this value.
        /// </summary>
        private string _ProxyServer = "";
        private string _ProxyUsername;
        private string _ProxyPassword;
        /// <summary>
        /// Has the same default as the null fallback in ReadConfiguration and the value the version
        /// 6 upgrade inserts.
        /// </summary>
        private int _DefaultMessageExpireDays = 7;
        /// <summary>
        /// These two flags stay false until ReadConfiguration reads rows 13 and 14. Until then
        /// LogSingleSMS and LogBulkSMS write nothing.
        /// </summary>
        private bool _SaveCustomerSMSHistory;
        private bool _SaveNonCustomerSMSHistory;
        /// <summary>
        /// Stays 0 until ReadConfiguration reads the fifteenth row. MaintainHistoryThread passes it
        /// to JobRegisterData.DeleteByAge as it stands.
        /// </summary>
        private int _MaxHistoryAge;

        // Public Methods
        public void LoadData()
        {
            try
            {

            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
            }
        }

        /// <summary>
        /// Gets and Sets the Serial Number
        /// </summary>
        public string SerialNo
        {
            get { return _SerialNo; }
            set { _SerialNo = value; }
        }

        /// <summary>
        /// Gets and Sets the URL of the SMS Gateway
        /// </summary>
        public string SMSGatewayURL
        {
            // Synchronized on an instance accessor locks this object, the same lock
            // ReadConfiguration takes. The nested call from the getter re-enters the lock on the
            // same thread.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                // Null or empty triggers a full reload. The reload overwrites every field read
                // from Parameters, so setting this property to "" and then reading it also
                // discards unsaved changes made through the other setters.
                if (this._SMSGatewayURL == null || this._SMSGatewayURL == "")
                    this.ReadConfiguration();

                return this._SMSGatewayURL;
            }
            // The setter takes no lock and does not reload. A value set here lasts until the next
            // ReadConfiguration or a save through WriteConfiguration.
            set { this._SMSGatewayURL = value; }
        }
        /// <summary>
        /// Gets and Sets the User ID for access to the SMS Centre
        /// </summary>
        public string UserID
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                // Uses the same lazy reload as SMSGatewayURL. A failed read leaves the field
                // empty, so each later access tries the database again.
                if (this._UserID == null || this._UserID == "")
                    this.ReadConfiguration();

                return this._UserID;
            }
            set { this._UserID = value; }
        }

        /// <summary>
        /// Gets and Sets the Password for access to the SMS Centre
        /// </summary>
        public string UserPassword
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {

                // An empty password also forces a reload. An account stored with a blank password
                // therefore makes ReadConfiguration run on every access.
                if (this._UserPassword == null || this._UserPassword == "")
                    this.ReadConfiguration();

                return this._UserPassword;
            }
            set { this._UserPassword = value; }
        }

        /// <summary>
        /// Not lazily loaded. Until ReadConfiguration runs it holds the default member, Queue (0).
        /// </summary>
        public DeliveryMethods DeliveryMethod
        {
            get { return _DeliveryMethod; }
            set { _DeliveryMethod = value; }
        }

        public string EmailUserName
        {
            get { return _EmailUserName; }
            set { _EmailUserName = value; }
        }

        public string EmailAddress
        {
            get { return _EmailAddress; }
            set { _EmailAddress = value; }
        }

        public string DefaultSMSFooter
        {
            get { return _DefaultSMSFooter; }
            set { _DefaultSMSFooter = value; }
        }

        /// <summary>
        /// Setting this changes which upgrade steps UpgradeDB runs and the version number in the
        /// pre-upgrade backup name.
        /// </summary>
        public int DatabaseVersion
        {
            get { return _DatabaseVersion; }
            set { _DatabaseVersion = value; }
        }

        /// <summary>
        /// Not reloaded on access. It is always used as the proxy address in headers, even when a
        /// User supplies its own proxy credentials.
        /// </summary>
        public string ProxyServer
        {
            get { return _ProxyServer; }
            set { this._ProxyServer = value; }
        }

        public string ProxyUsername
        {
            get { return _ProxyUsername; }
            set { this._ProxyUsername = value; }
        }

        public string ProxyPassword
        {
            get { return _ProxyPassword; }
            set { this._ProxyPassword = value; }
        }

        public int DefaultMessageExpireDays
        {
            get { return _DefaultMessageExpireDays; }
            set { this._DefaultMessageExpireDays = value; }
        }

        /// <summary>
        /// Only written to the database as "1" or "0", which is the form ReadConfiguration tests
        /// for.
        /// </summary>
        public bool SaveCustomerSMSHistory
        {
            get { return _SaveCustomerSMSHistory; }
            set { this._SaveCustomerSMSHistory = value; }
        }

        public bool SaveNonCustomerSMSHistory
        {
            get { return _SaveNonCustomerSMSHistory; }
            set { this._SaveNonCustomerSMSHistory = value; }
        }
        /// <summary>
        /// Read from the fifteenth row, which defaults to 90 when null. It is saved as ParameterID
        /// 15.
        /// </summary>
        public int MaxHistoryAge
        {
            get { return _MaxHistoryAge; }
            set { this._MaxHistoryAge = value; }
        }


        /// <summary>
        /// Reads the configuration from the database
        /// </summary>
        /// <returns>Returns true on success, otherwise false</returns>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool ReadConfiguration()
        {
            // A failure in this outer block, such as a short Parameters table, is logged and
            // returns false. Fields assigned before the failing row keep their new values.
            try
            {
                // The loop below either leaves this set from a successful read or returns first,
                // so after the loop it is only null if ExecuteDataSet itself returned null.
                DataSet ds = null;

                // These three are cleared before reading so that a failed read leaves them empty.
                // The getters below then retry ReadConfiguration on their next access. The read
                // and those getters hold this object's lock, so no other thread sees them empty
                // while they are read again.
                this._SMSGatewayURL = "";
                this._UserID = "";
                this._UserPassword = "";

                // CreateDefault resolves the default database from the application's Enterprise
                // Library configuration. The Database object is also used below to build the
                // SqlCeEngine connection string.
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();

                try
                {
                    int attempts = 0;   // number of attempts to access the database within this function call
                    // Allows one repair and one retry. The repair branch only runs while attempts
                    // is 0, so the second pass returns false on any failure, and a failure of any
                    // other kind on the first pass returns false straight away.
                    while (attempts < 2)
                    {
                        try
                        {
                            // Try to read the data
                            string sql = "SELECT * FROM [Parameters] ORDER BY ParameterID;";
                            DbCommand dbCommand = db.GetSqlStringCommand(sql);
                            ds = db.ExecuteDataSet(dbCommand);
                            break;      // Exit the loop, we got the data
                        }
                        catch (Exception exAccess)
                        {
                            // The attempt above to read data failed because the database needs to be repaired
                            if (attempts == 0 && exAccess.Source.CompareTo("SQL Server Compact ADO.NET Data Provider") == 0 && exAccess.HResult == -2147467259)
                            {
                                // The engine works on the database file named by the same
                                // connection string the Database object uses.
                                SqlCeEngine engine = new SqlCeEngine(db.ConnectionStringWithoutCredentials);

                                // The file is copied through PreUpgradeBackup before Repair
                                // rewrites it, and that copy is only made when enhanced
                                // verification fails. The backup name uses the current
                                // _DatabaseVersion, which is 1 unless an earlier read loaded a
                                // different value.
                                if (!engine.Verify(VerifyOption.Enhanced))
                                {
                                    this.PreUpgradeBackup(db);

                                    engine.Repair(null, RepairOption.RecoverAllPossibleRows);
                                }
                                // Upgrade runs whether or not verification passed, and then the
                                // query is tried once more.
                                engine.Upgrade();

                                // Try reading it again
                                attempts++;
                                continue;   // do the loop again
                            }
                            else
                            {
                                // Returns without logging or a message, leaving the three cleared
                                // fields empty so the next getter access retries. An exception
                                // thrown by the repair steps themselves is handled by the catch
                                // below instead.
                                return false;
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    Utilities.LogException(ex, false);
                    // Shows a modal message box from the thread that called this method. The
                    // getters can run this method from the worker threads started in this class.
                    XtraMessageBox.Show(string.Format("Unable to access the database.\n{0}", ex.Message), "Data Access Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Rows are mapped by position, not by ParameterID. The ORDER BY makes index 0
                // ParameterID 1, index 8 ParameterID 9, and so on, which holds only while the IDs
                // run unbroken from 1. An empty table skips all mapping and still returns true,
                // with the three fields empty.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr;

                    // Rows 0 to 7 must all exist. For example, with three rows the URL, user ID
                    // and password are set, then Rows[3] throws, and the outer catch returns
                    // false.
                    dr = ds.Tables[0].Rows[0];
                    this._SMSGatewayURL = dr["ParameterValue"].ToString().Trim();

                    dr = ds.Tables[0].Rows[1];
                    this._UserID = dr["ParameterValue"].ToString().Trim();

                    dr = ds.Tables[0].Rows[2];
                    this._UserPassword = dr["ParameterValue"].ToString().Trim();

                    dr = ds.Tables[0].Rows[3];
                    // No DBNull check here. A null value makes Convert.ToInt32 throw and the read
                    // fail. A number outside 0 to 2 casts without error to an unnamed enum value.
                    this._DeliveryMethod = (DeliveryMethods)(Convert.ToInt32(dr["ParameterValue"]));

                    dr = ds.Tables[0].Rows[4];
                    // These text rows treat a database null as an empty string and trim any other
                    // value.
                    this._EmailAddress = dr["ParameterValue"] == DBNull.Value ? "" : Convert.ToString(dr["ParameterValue"]).Trim();

                    dr = ds.Tables[0].Rows[5];
                    this._EmailUserName = dr["ParameterValue"] == DBNull.Value ? "" : Convert.ToString(dr["ParameterValue"]).Trim();

                    dr = ds.Tables[0].Rows[6];
                    this._DefaultSMSFooter = dr["ParameterValue"] == DBNull.Value ? "" : Convert.ToString(dr["ParameterValue"]).Trim();

                    dr = ds.Tables[0].Rows[7];
                    this._SerialNo = dr["ParameterValue"] == DBNull.Value ? "" : Convert.ToString(dr["ParameterValue"]).Trim();

                    // The ninth row exists from schema version 2 onward. A null value gives 0,
                    // which UpgradeDB handles through its "< 2" step.
                    if (ds.Tables[0].Rows.Count > 8)
                    {
                        dr = ds.Tables[0].Rows[8];
                        this._DatabaseVersion = dr["ParameterValue"] == DBNull.Value ? 0 : Convert.ToInt32(dr["ParameterValue"]);
                    }

                    // The three proxy rows are inserted together by the version 3 step, so they
                    // are read as a group once the table has more than nine rows.
                    if (ds.Tables[0].Rows.Count > 9)
                    {
                        dr = ds.Tables[0].Rows[9];
                        this._ProxyServer = dr["ParameterValue"] == DBNull.Value ? "" : dr["ParameterValue"].ToString().Trim();

                        dr = ds.Tables[0].Rows[10];
                        this._ProxyUsername = dr["ParameterValue"] == DBNull.Value ? "" : dr["ParameterValue"].ToString().Trim();

                        dr = ds.Tables[0].Rows[11];
                        this._ProxyPassword = dr["ParameterValue"] == DBNull.Value ? "" : dr["ParameterValue"].ToString().Trim();
                    }

                    // Rows 12 to 15 come from the version 6 step. Null values fall back to the
                    // defaults that step inserts (true, true, 90, 7). A flag is true only when its
                    // trimmed text is exactly "1", so "true" or "yes" reads as false.
                    if (ds.Tables[0].Rows.Count > 12)
                    {
                        dr = ds.Tables[0].Rows[12];
                        this._SaveNonCustomerSMSHistory = dr["ParameterValue"] == DBNull.Value ? true : dr["ParameterValue"].ToString().Trim() == "1";

                        dr = ds.Tables[0].Rows[13];
                        this._SaveCustomerSMSHistory = dr["ParameterValue"] == DBNull.Value ? true : dr["ParameterValue"].ToString().Trim() == "1";

                        dr = ds.Tables[0].Rows[14];
                        this._MaxHistoryAge = dr["ParameterValue"] == DBNull.Value ? 90 : Convert.ToInt32(dr["ParameterValue"]);

                        dr = ds.Tables[0].Rows[15];
                        this._DefaultMessageExpireDays = dr["ParameterValue"] == DBNull.Value ? 7: Convert.ToInt32(dr["ParameterValue"]);
                    }
                }

                // Also reached when the table has no rows, so true does not mean that any field
                // was loaded.
                return true;
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Reads the configuration from the database
        /// </summary>
        /// <returns>Returns the configuration on success, otherwise null</returns>
        public DataSet GetConfiguration()
        {
            // Returns the raw Parameters table in ParameterID order without updating any field. A
            // caller that needs the mapped values uses ReadConfiguration instead.
            try
            {
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();

                string sql = "SELECT * FROM Parameters ORDER BY ParameterID;";
                DbCommand dbCommand = db.GetSqlStringCommand(sql);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return null;
            }
        }

        /// <summary>
        /// Saves the configuration to the database
        /// </summary>
        /// <returns>Returns true on success otherwise false</returns>
        public bool WriteConfiguration()
        {
            // Each field goes to its fixed ParameterID with a separate UPDATE and no transaction.
            // If an update hits no row, the exception stops the rest and the earlier updates stay
            // saved. On a schema older than version 3, ParameterID 10 is missing, so the first six
            // are saved and false is returned. IDs 7 to 9 are not written here:
            // WriteDefaultFooter, WriteSerialNo and UpgradeDB own them.
            try
            {
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();

                DbCommand dbCommand;
                string sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 1;";
                dbCommand = db.GetSqlStringCommand(sql);
                // A null field is saved as an empty string. The next ReadConfiguration then gives
                // "" rather than null.
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, _SMSGatewayURL ?? "");
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 1, _SMSGatewayURL));
                }

                sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 2;";
                dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, _UserID ?? "");
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 2, _UserID));
                }

                sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 3;";
                dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, _UserPassword ?? "");
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    // The password is masked in the error text, so the logged exception does not
                    // contain it.
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 3, "********"));
                }

                sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 4;";
                dbCommand = db.GetSqlStringCommand(sql);
                // Saves the enum as its number text, for example SendOrQueue becomes "2", which
                // ReadConfiguration turns back into the enum.
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, Convert.ToInt32(_DeliveryMethod).ToString());
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 4, _DeliveryMethod));
                }

                sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 5;";
                dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, _EmailAddress ?? "");
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 5, _EmailAddress));
                }

                sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 6;";
                dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, _EmailUserName ?? "");
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 6, _EmailUserName));
                }

                sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 10;";
                dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, _ProxyServer ?? "");
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 10, _ProxyServer));
                }

                sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 11;";
                dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, _ProxyUsername ?? "");
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 11, _ProxyUsername));
                }

                sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 12;";
                dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, _ProxyPassword ?? "");
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 12, "********"));
                }

                sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 13;";
                dbCommand = db.GetSqlStringCommand(sql);
                // Booleans are saved as "1" or "0" to match the "== \"1\"" test in
                // ReadConfiguration.
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, this._SaveNonCustomerSMSHistory ? "1" : "0");
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 13, _SaveNonCustomerSMSHistory));
                }

                sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 14;";
                dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, this._SaveCustomerSMSHistory ? "1" : "0");
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 14, _SaveCustomerSMSHistory));
                }

                sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 15;";
                dbCommand = db.GetSqlStringCommand(sql);
                // The integers are saved as text, and ReadConfiguration parses them back with
                // Convert.ToInt32.
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, this._MaxHistoryAge.ToString());
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 15, _MaxHistoryAge));
                }

                sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 16;";
                dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, this._DefaultMessageExpireDays.ToString());
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 16, _DefaultMessageExpireDays));
                }
                
                return true;
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Updates ParameterID 7 and sets the field only after at least one row changes. Any
        /// exception is swallowed without logging and gives false. A null message is saved as ""
        /// but the field keeps null.
        /// </summary>
        public bool WriteDefaultFooter(string message)
        {
            try
            {
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();

                DbCommand dbCommand;
                string sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 7;";
                dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, message ?? "");
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 7, message));
                }
                else
                {
                    this._DefaultSMSFooter = message;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Works like WriteDefaultFooter for ParameterID 8. The field changes only after a
        /// successful update, and failures return false without being logged.
        /// </summary>
        public bool WriteSerialNo(string serialno)
        {
            try
            {
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();

                DbCommand dbCommand;
                string sql = "UPDATE Parameters SET ParameterValue = @ParameterValue WHERE ParameterID = 8;";
                dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@ParameterValue", DbType.String, serialno ?? "");
                if (db.ExecuteNonQuery(dbCommand) < 1)
                {
                    throw new Exception(string.Format("Parameter {0} with value {1} could not be saved to the database", 8, serialno));
                }
                else
                {
                    this._SerialNo = serialno;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Each step checks the version and, if it completes, raises the version by one, so one
        /// call from version 1 runs every step up to 7. Each step first copies the database to
        /// SMS_&lt;version&gt;.BAK, named for the version before that step. Statement results are
        /// not checked. An exception ends the chain, is logged and returns false, and
        /// _DatabaseVersion keeps the last completed step.
        /// </summary>
        public bool UpgradeDB()
        {
            try
            {
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();

                DbCommand dbCommand;
                string sql = "";

                // Update database to V2 schema
                if (this.DatabaseVersion < 2)
                {
                    if (this.PreUpgradeBackup(db))
                    {
                        // Creates the table that GetSMSTemplate and SaveSMSTemplate use. Templates
                        // are only read and updated here, never inserted.
                        sql = "CREATE TABLE [Templates] ([TemplateID] int IDENTITY(1,1) NOT NULL , [Template] nvarchar(500) NOT NULL );";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "ALTER TABLE [Templates] ADD PRIMARY KEY ([TemplateID]);";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "CREATE UNIQUE INDEX [UQ__Templates__000000000000021F] ON [Templates] ([TemplateID] Asc);";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        // The version row is written last in each step, so the stored version only
                        // advances after the step's other statements have run without an
                        // exception.
                        sql = "INSERT INTO Parameters VALUES(9, 'Configuration', 'Database Version', '2', 'Current database version');";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        this._DatabaseVersion = 2;
                    }
                    else
                    {
                        throw new Exception("Unable to backup the database before upgrade.");
                    }
                }

                // If the backup fails in this step, or in the three after it, the version stays
                // where it is. The later equality checks then skip, and the method still returns
                // true.
                if (this.DatabaseVersion == 2)
                {
                    if (this.PreUpgradeBackup(db))
                    {
                        // Adds the three proxy rows, IDs 10 to 12, that ReadConfiguration reads as
                        // a group and WriteConfiguration updates.
                        sql = "INSERT INTO Parameters VALUES(10, 'Configuration', 'Proxy Server', '', 'Proxy Server and Port <ipaddress>:<port>');";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "INSERT INTO Parameters VALUES(11, 'Configuration', 'Proxy Username', '', 'Proxy username');";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "INSERT INTO Parameters VALUES(12, 'Configuration', 'Proxy Password', '', 'Proxy password');";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "UPDATE Parameters SET ParameterValue = '3' WHERE ParameterID = 9;";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        this._DatabaseVersion = 3;
                    }
                }

                if (this.DatabaseVersion == 3)
                {
                    if (this.PreUpgradeBackup(db))
                    {
                        // Adds the Salutation column that MergeMessage fills from
                        // Customer.Salutation.
                        sql = "ALTER TABLE Customers ADD Salutation nvarchar(50) NULL";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        // Need to remove duplicate account numbers
                        sql = "SELECT * FROM Customers ORDER BY Customers.AccNo;";
                        dbCommand= db.GetSqlStringCommand(sql);
                        DataSet ds = db.ExecuteDataSet(dbCommand);
                        // Only adjacent rows in the sorted result are compared, after trimming and
                        // upper-casing. The first row of each group is kept, and later matches get
                        // a three-digit suffix counted from 000. For example, "ABC", "abc " and
                        // "ABC" become "ABC", "abc000" and "ABC001".
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            string lastAccNo = "";
                            int dupeCounter = 0;

                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                // If we have a duplicate item, pad it with a 3 digit number
                                if (dr["AccNo"].ToString().Trim().ToUpper() == lastAccNo)
                                {
                                    // Make a new account number no larger than 20 characters
                                    string newAccNo = dr["AccNo"].ToString().Trim();
                                    // Keeps the new number to 20 characters: for example, an
                                    // 18-character number is cut to 17 and then the three digits
                                    // are added.
                                    if (newAccNo.Length > 17)
                                        newAccNo = string.Format("{0}{1:000}", newAccNo.Substring(0, 17), dupeCounter);
                                    else
                                        newAccNo = string.Format("{0}{1:000}", newAccNo, dupeCounter);

                                    sql = "UPDATE Customers SET AccNo = @AccNo WHERE CustomerID = @CustomerID;";
                                    dbCommand = db.GetSqlStringCommand(sql);
                                    db.AddInParameter(dbCommand, "@AccNo", DbType.String, newAccNo);
                                    db.AddInParameter(dbCommand, "@CustomerID", DbType.Int32, Convert.ToInt32(dr["CustomerID"]));
                                    if (db.ExecuteNonQuery(dbCommand) < 1)
                                    {
                                        throw new Exception(string.Format("Update failed: {0}", sql)); 
                                    }

                                    // lastAccNo is not changed for a renamed row, so every later
                                    // row with the original number still counts as a duplicate.
                                    dupeCounter++;
                                }
                                else
                                {
                                    lastAccNo = dr["AccNo"].ToString().Trim().ToUpper();
                                    dupeCounter = 0;
                                }
                            }
                        }

                        sql = "UPDATE Parameters SET ParameterValue = '4' WHERE ParameterID = 9;";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        this._DatabaseVersion = 4;
                    }
                }

                if (this.DatabaseVersion == 4)
                {
                    if (this.PreUpgradeBackup(db))
                    {
                        // Creates the Queue table with an identity key and a text column for the
                        // whole request.
                        sql = "CREATE TABLE [Queue] ([ID] bigint IDENTITY(1,1) NOT NULL  , [FormattedRequest] ntext NULL , [Status] int NULL ); ";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "ALTER TABLE [Queue] ADD PRIMARY KEY ([ID]);";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "CREATE UNIQUE INDEX [UQ__Queue__000000000000027A] ON [Queue] ([ID] Asc);";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "UPDATE Parameters SET ParameterValue = '5' WHERE ParameterID = 9;";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        this._DatabaseVersion = 5;
                    }
                }

                if (this.DatabaseVersion == 5)
                {
                    if (this.PreUpgradeBackup(db))
                    {
                        // The GUID column is dropped inside its own try, so a table without that
                        // column does not stop this step.
                        try
                        {
                            sql = "ALTER TABLE Parameters DROP COLUMN GUID";
                            dbCommand = db.GetSqlStringCommand(sql);
                            db.ExecuteNonQuery(dbCommand);
                        }
                        catch
                        {

                        }

                        // Sets the stored delivery method to 2, which is SendOrQueue in
                        // DeliveryMethods. _DeliveryMethod itself is not changed until the next
                        // ReadConfiguration.
                        sql = "UPDATE Parameters SET ParameterValue = 2 WHERE ParameterID = 4;";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        // Inserts IDs 13 to 16 with the defaults ReadConfiguration falls back to
                        // for nulls.
                        sql = "INSERT INTO Parameters VALUES(13, 'Configuration', 'Save Non-Customer History', '1', 'Save non-customer SMS history');";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "INSERT INTO Parameters VALUES(14, 'Configuration', 'Save Customer History', '1', 'Save customer SMS history');";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "INSERT INTO Parameters VALUES(15, 'Configuration', 'Max History Age', '90', 'Maximum age of SMS history items before they are deleted');";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "INSERT INTO Parameters VALUES(16, 'Configuration', 'Default Message Expiry Days', '7', 'Default number of days before an SMS message will be marked as expire and not be sent by the server');";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "UPDATE Parameters SET ParameterValue = '6' WHERE ParameterID = 9;";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        this._DatabaseVersion = 6;
                    }
                }

                if (this.DatabaseVersion == 6)
                {
                    if (this.PreUpgradeBackup(db))
                    {
                        // Creates the Users table. Its Email, EmailUsername, ProxyUsername and
                        // ProxyPassword columns have the same names as the User properties that
                        // BuildSMSHeader reads.
                        sql = "CREATE TABLE [Users] ([UserID] int IDENTITY(1,1) NOT NULL , [Username] nvarchar(50) NOT NULL , [Email] nvarchar(50) NULL , [EmailUsername] nvarchar(100) NULL , [SMSFooter] nvarchar(50) NULL , [AutoPrint] int NOT NULL , [ProxyUsername] nvarchar(50) NULL , [ProxyPassword] nvarchar(50) NULL) ";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "ALTER TABLE [Users] ADD PRIMARY KEY ([UserID]);";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "CREATE UNIQUE INDEX [UQ__Users__Username] ON [Users] ([Username] Asc);";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        sql = "UPDATE Parameters SET ParameterValue = '7' WHERE ParameterID = 9;";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.ExecuteNonQuery(dbCommand);

                        this._DatabaseVersion = 7;
                    }
                    else
                    {
                        // Only the first and last steps throw on a failed backup. The steps in
                        // between just stop the chain.
                        throw new Exception("Unable to backup the database before upgrade.");
                    }
                }

                // Also returned when the version is already 7 or higher, or when a middle step's
                // backup failed and stopped the chain.
                return true;
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Performs a pre upgrade backup of the database
        /// </summary>
        /// <returns>Returns true on success, false on failure</returns>
        private bool PreUpgradeBackup(Database db)
        {
            // The connection string is split on both ';' and '=', so index 1 is the value of the
            // first key. For "Data Source=C:\Data\SMS.sdf;" at version 3, the folder is "C:\Data"
            // and the copy goes to "C:\Data\SMS_3.BAK". The first key must therefore name the data
            // file, with a backslash in its path, or Substring throws to the caller.
            string[] connectParts = db.ConnectionStringWithoutCredentials.Trim().Split(new char[] { ';', '=' });
            return this.BackupDB(String.Format(@"{0}\SMS_{1}.BAK", connectParts[1].Substring(0, connectParts[1].LastIndexOf(@"\")), this._DatabaseVersion));
        }

        public bool BackupDB(string backupFile)
        {
            // Declared outside the try so the failure message can show the source path even when
            // the error happens after it is set.
            string from = "";
            try
            {

                // Get the database name
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();
                string[] connectParts = db.ConnectionStringWithoutCredentials.Trim().Split(new char[] { ';', '=' });
                // Quotes around the path are removed: literal quotes become spaces that Trim then
                // strips, and the XML-escaped form &quot; is deleted. A path that was quoted in
                // the config then works with File.Copy.
                from = connectParts[1].Substring(0, connectParts[1].Length);
                from = from.Replace('"', ' ').Replace("&quot;", "").Trim();
                // A quoted data source leaves a leading quote in the name built by
                // PreUpgradeBackup. For example, "\"C:\Data\SMS_3.BAK" becomes "C:\Data\SMS_3.BAK"
                // here.
                backupFile = backupFile.Replace('"', ' ').Trim();
                // Overwrite is true, so a later backup of the same version replaces the earlier
                // file.
                File.Copy(from, backupFile, true);
                return true;
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                // Shows a plain message box. Callers such as UpgradeDB only see the false result.
                MessageBox.Show(String.Format("Backup {0} to {1} failed:\n\n{2}", from, backupFile, ex.Message));
                return false;
            }
        }

        

        /// <summary>
        /// Takes the database path in the same way as BackupDB and copies the backup over it,
        /// overwriting it. Fields in this object keep the values read before the restore until
        /// ReadConfiguration runs again.
        /// </summary>
        public bool RestoreDB(string backupFile)
        {
            try
            {
                // Get the database name
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();
                string[] connectParts = db.ConnectionStringWithoutCredentials.Trim().Split(new char[] { ';', '=' });
                string dbFile = connectParts[1].Substring(0, connectParts[1].Length);
                dbFile = dbFile.Replace('"', ' ').Replace("&quot;", "").Trim();
                File.Copy(backupFile, dbFile, true);
                return true;
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                MessageBox.Show("Restore failed:\n\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// With no user, every header value comes from this object's settings.
        /// </summary>
        public void BuildSMSHeader(SMSConsumer.SMSUser smsUser)
        {
            this.BuildSMSHeader(smsUser, null);
        }

        /// <summary>
        /// Fills the header sent with each gateway call. The UserID, UserPassword and SMSGatewayURL
        /// getters may reload the configuration while it runs.
        /// </summary>
        public void BuildSMSHeader(SMSConsumer.SMSUser smsUser, User user)
        {
            smsUser.UserID = this.UserID;
            smsUser.Password = this.UserPassword;

            // The email address and the email name switch together, both decided by whether
            // user.Email is non-blank. A user with an email but a blank EmailUsername therefore
            // sends a blank name.
            smsUser.Email = user != null && user.Email.Trim().Length > 0 ? user.Email : this.EmailAddress;
            smsUser.EmailName = user != null && user.Email.Trim().Length > 0 ? user.EmailUsername : this.EmailUserName;

            // Combines the machine name with the text of Environment.OSVersion.
            smsUser.WorkstationName = String.Format("{0} OS {1}", Environment.MachineName, Environment.OSVersion);            
            smsUser.ClientVersion = Application.ProductVersion;
            smsUser.SerialNo = this.SerialNo;
            smsUser.ProxyAddress = this.ProxyServer;
            // The proxy name and password switch together, decided by user.ProxyUsername.
            // ProxyAddress above always comes from the shared setting.
            smsUser.ProxyUserName = user != null && user.ProxyUsername.Trim().Length > 0 ? user.ProxyUsername : this.ProxyUsername;
            smsUser.ProxyPassword = user != null && user.ProxyUsername.Trim().Length > 0 ? user.ProxyPassword : this.ProxyPassword;

            smsUser.TargetURL = this.SMSGatewayURL;
        }

        /// <summary>
        /// On an empty JobRegister, MAX returns DBNull, not null. Convert.ToDateTime then throws,
        /// and the catch logs it and returns DateTime.MinValue, the same value the null branch
        /// gives.
        /// </summary>
        public DateTime LastSMSSubmitted()
        {
            try
            {
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();

                string sql = "SELECT MAX(DateReceived) FROM JobRegister;";

                DbCommand dbCommand = db.GetSqlStringCommand(sql);

                // Run the query
                object result = db.ExecuteScalar(dbCommand);

                if (result != null)
                    return Convert.ToDateTime(result);
                else
                    return DateTime.MinValue;
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// A negative days value reaches back ten years. Otherwise the cutoff is midnight today
        /// minus days, taken strictly after, so days = 0 gives jobs received after midnight today.
        /// The inner join to StatusCodes drops jobs whose status has no code, while the left join
        /// keeps jobs with no customer, with null AccNo and Name.
        /// </summary>
        public DataSet GetSMSJobRegister(int days)
        {
            try
            {
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();

                string sql = "SELECT JobRegister.*, StatusCodes.Description, Customers.AccNo, Customers.Name FROM JobRegister JOIN StatusCodes ON JobRegister.StatusID = StatusCodes.StatusID LEFT JOIN Customers ON Customers.CustomerID = JobRegister.CustomerID WHERE JobRegister.DateReceived > @DateReceived ORDER BY JobID;";

                DateTime startDate = days < 0 ? DateTime.Today.AddYears(-10) : DateTime.Today.AddDays(-days);
                DbCommand dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@DateReceived", DbType.DateTime, startDate);

                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return null;
            }
        }

        /// <summary>
        /// Filtering on Customers.AccNo removes the rows the left join kept for jobs without a
        /// customer, so only jobs linked to that account are returned.
        /// </summary>
        public DataSet GetSMSJobRegisterByCustomer(string accNo)
        {
            try
            {
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();

                string sql = "SELECT JobRegister.*, StatusCodes.Description, Customers.AccNo, Customers.Name FROM JobRegister JOIN StatusCodes ON JobRegister.StatusID = StatusCodes.StatusID LEFT JOIN Customers ON Customers.CustomerID = JobRegister.CustomerID WHERE Customers.AccNo = @AccNo ORDER BY JobID;";

                DbCommand dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@AccNo", DbType.String, accNo);

                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return null;
            }
        }

        /// <summary>
        /// The join with JobRegisterCellNumbers gives one row per cell number, so a job with no
        /// numbers returns an empty table rather than null. jobID is an int, so only its digits are
        /// formatted into the SQL.
        /// </summary>
        public DataSet GetSMSJob(int jobID)
        {
            try
            {
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();

                string sql = string.Format("SELECT JobRegister.*, StatusCodes.Description, JobRegisterCellNumbers.CellNumber FROM JobRegister JOIN StatusCodes ON JobRegister.StatusID = StatusCodes.StatusID JOIN JobRegisterCellNumbers ON JobRegister.JobID = JobRegisterCellNumbers.JobID WHERE JobRegister.JobID = {0};", jobID);
                DbCommand dbCommand = db.GetSqlStringCommand(sql);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return null;
            }
        }

        /// <summary>
        /// Returns an empty table when no template has that ID, and null only when the query
        /// throws.
        /// </summary>
        public DataSet GetSMSTemplate(int templateID)
        {
            try
            {
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();

                string sql = string.Format("SELECT * FROM Templates WHERE TemplateID = {0};", templateID);
                DbCommand dbCommand = db.GetSqlStringCommand(sql);
                return db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return null;
            }
        }

        /// <summary>
        /// Only updates an existing template. A missing TemplateID gives false, and nothing is
        /// inserted.
        /// </summary>
        public bool SaveSMSTemplate(int templateID, string template)
        {
            try
            {
                DatabaseProviderFactory factory = new DatabaseProviderFactory();
                Database db = factory.CreateDefault();

                string sql = "UPDATE Templates SET Template = @Template WHERE TemplateID = @TemplateID;";

                DbCommand dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "@TemplateID", DbType.Int32, templateID);
                db.AddInParameter(dbCommand, "@Template", DbType.String, template);
                return db.ExecuteNonQuery(dbCommand) > 0;
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Replaces tags such as &lt;AccNo&gt; with the customer's matching property value. Tags
        /// are case-sensitive and limited to the six names below. For example, "Dear &lt;Name&gt;,
        /// ref &lt;AccNo&gt;" with Name "Kitchen Supplies" and AccNo "A100" gives "Dear Kitchen
        /// Supplies, ref A100". A null property value removes its tag. A merged result is trimmed,
        /// but the fallback in the catch returns the message unchanged.
        /// </summary>
        public string MergeMessage(Customer customer, string message)
        {
            try
            {
                System.Reflection.PropertyInfo[] properties = customer.GetType().GetProperties();
                string merged = message.Trim();

                foreach (System.Reflection.PropertyInfo property in properties)
                {
                    switch (property.Name)
                    {
                        case "AccNo":
                            merged = merged.Replace("<" + property.Name + ">", customer.AccNo);
                            break;
                        case "Name":
                            merged = merged.Replace("<" + property.Name + ">", customer.Name);
                            break;
                        case "Salutation":
                            merged = merged.Replace("<" + property.Name + ">", customer.Salutation);
                            break;
                        case "AccountsName":
                            merged = merged.Replace("<" + property.Name + ">", customer.AccountsName);
                            break;
                        case "TradingName":
                            merged = merged.Replace("<" + property.Name + ">", customer.TradingName);
                            break;
                        case "PurchasesName":
                            merged = merged.Replace("<" + property.Name + ">", customer.PurchasesName);
                            break;
                        default:
                            break;
                    }
                }
                return merged;
            }
            catch (Exception)
            {

                return message;
            }
        }

        /// <summary>
        /// Returns at once. The result arrives later through EventBroker.OnConnectionStatusChange.
        /// The thread is a foreground thread, so it keeps the process alive until it finishes.
        /// </summary>
        internal void TestNetworkConnection()
        {
            Thread testThread = new Thread(this.TestNetworkConnectionThread);
            testThread.Start();
        }

        private void TestNetworkConnectionThread()
        {
            try
            {
                try
                {
                    // A plain TCP connect to the gateway host and port comes first (Uri supplies
                    // the scheme's default port when none is given), then an echo through SMSUser.
                    // Any exception, including an empty URL that Uri rejects, reports false.
                    Uri gateway = new Uri(this.SMSGatewayURL);
                    TcpClient client = new TcpClient(gateway.Host, gateway.Port);
                    client.Close();
                    SMSConsumer.SMSUser su = new SMSConsumer.SMSUser();
                    this.BuildSMSHeader(su);
                    EventBroker.OnConnectionStatusChange(su.GetEcho());
                }
                catch (Exception)
                {
                    EventBroker.OnConnectionStatusChange(false);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sends on a new thread, so the caller learns of progress only through the EventBroker
        /// events.
        /// </summary>
        internal void ProcessQueue()
        {
            Thread th = new Thread(this.ProcessQueueThread);
            th.Start();
        }

        private void ProcessQueueThread()
        {
            try
            {
                // Each item is claimed by changing its status from New to Processing, and an item
                // whose claim fails is skipped. A sent item is deleted, logged, announced, and
                // followed by a 500 ms pause. A failed item is marked Cancelled and the exception
                // stops the loop, so later items stay New for the next call and OnMessageSent does
                // not fire.
                List<Classes.QueueItem> queueList = Data.QueueData.SelectAll();
                if (queueList != null && queueList.Count > 0)
                {
                    // Only the proxy settings and the gateway URL are set on this SMSUser.
                    // Credentials and email fields are not copied onto it, unlike in
                    // BuildSMSHeader.
                    SMSConsumer.SMSUser su = new SMSConsumer.SMSUser();
                    su.ProxyAddress = this.ProxyServer;
                    su.ProxyUserName = this.ProxyUsername;
                    su.ProxyPassword = this.ProxyPassword;
                    su.TargetURL = this.SMSGatewayURL;
                    foreach (Classes.QueueItem item in queueList)
                    {
                        if (Data.QueueData.UpdateStatus(item, Classes.QueueItem.QueueStatus.New, Classes.QueueItem.QueueStatus.Processing))
                        {
                            if (su.SendBatch(item.FormattedRequest))
                            {
                                // The item is deleted before logging. QueueLogBulkSMS catches its
                                // own errors, so a logging failure neither keeps the item nor
                                // stops the queue.
                                Data.QueueData.Delete(item.ID);
                                this.QueueLogBulkSMS(item.FormattedRequest, su.JobID);
                                EventBroker.OnQueueChange(item.ID);
                                Thread.Sleep(500);
                            }
                            else
                            {
                                Data.QueueData.UpdateStatus(item, Classes.QueueItem.QueueStatus.Processing, Classes.QueueItem.QueueStatus.Cancelled);
                                EventBroker.OnQueueChange(item.ID);
                                throw new Exception(string.Format("Unable to send queued item: {0}", su.GatewayErrMsg));
                            }
                        }
                    }
                    EventBroker.OnMessageSent();
                }
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
            }
        }

        /// <summary>
        /// Reads the sent request again to write history rows tagged with the gateway's job ID.
        /// Element names are upper-cased before the switch, but MoveToAttribute matches attribute
        /// names exactly. Setting XmlResolver to null stops the reader from fetching external
        /// resources named in the XML.
        /// </summary>
        private void QueueLogBulkSMS(string jobRequest, long externalJobID)
        {
            XmlTextReader reader = new XmlTextReader(new StringReader(jobRequest));
            reader.XmlResolver = null;
            try
            {
                // Both window values default to the current time when no REQUEST element comes
                // before the SMS elements.
                DateTime actionWindowStart = DateTime.Now;
                DateTime actionWindowEnd = DateTime.Now;
                // These are not reset between SMS elements, so an element missing NUMBER or MSG
                // reuses the previous element's value.
                string cellNumber = "";
                string message = "";
                string accNo = "";

                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        switch (reader.Name.ToUpper())
                        {
                            case "ENVELOPE":
                                break;
                            case "REQUEST":
                                reader.MoveToFirstAttribute();
                                reader.MoveToAttribute("ACTIONWINDOWSTART");
                                // Parsed with the invariant culture, so the window dates must be
                                // in an invariant-culture format. A parse failure ends logging for
                                // the rest of the request.
                                actionWindowStart = Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture);
                                reader.MoveToAttribute("ACTIONWINDOWEND");
                                actionWindowEnd = Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture);
                                break;
                            case "SMS":
                                reader.MoveToFirstAttribute();
                                if (reader.MoveToAttribute("NUMBER"))
                                    cellNumber = reader.Value;

                                if (reader.MoveToAttribute("MSG"))
                                    message = reader.Value;

                                // An element with a customer code is logged as customer history,
                                // and one without a code as non-customer history with customer ID
                                // -1.
                                if (reader.MoveToAttribute("CUSTOMERCODE"))
                                {
                                    // Bulk upload type job
                                    accNo = reader.Value;
                                    List<Customer> customers = new List<Customer>();
                                    customers.Add(CustomerData.SelectByAccountNo(accNo));
                                    // LogBulkSMS writes only customers with Select set, so this
                                    // flag must be set here. A code that no longer matches a
                                    // customer is logged as a message to its number, like one
                                    // without a code.
                                    if (customers[0] != null)
                                    {
                                        customers[0].Select = true;
                                        this.LogBulkSMS(customers, message, externalJobID, actionWindowStart, actionWindowEnd);
                                    }
                                    else
                                        this.LogSingleSMS(-1, cellNumber, message, externalJobID, actionWindowStart, actionWindowEnd);
                                }
                                else
                                {
                                    this.LogSingleSMS(-1, cellNumber, message, externalJobID, actionWindowStart, actionWindowEnd);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
            }
        }


        /// <summary>
        /// Writes one JobRegister row only when non-customer history is on. The user is recorded as
        /// "username:machine", and the three timestamps all take the current time.
        /// </summary>
        public void LogSingleSMS(int customerID, string cellNumber, string message, long externalJobID, DateTime actionStart, DateTime actionEnd)
        {
            try
            {
                if (this._SaveNonCustomerSMSHistory)
                {
                    JobRegisterData.Insert(new JobRegister(JobType.BulkSMS, customerID, cellNumber, string.Format("{0}:{1}", Environment.UserName, Environment.MachineName), DateTime.Now, DateTime.Now, DateTime.Now, message, actionStart, actionEnd, externalJobID));
                }
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
            }
        }

        /// <summary>
        /// Writes one row per customer whose Select is true, only when customer history is on. An
        /// insert that throws stops the remaining customers, and the exception is logged.
        /// </summary>
        public void LogBulkSMS(List<Customer> customers, string message, long externalJobID, DateTime actionStart, DateTime actionEnd)
        {
            try
            {
                if (this._SaveCustomerSMSHistory)
                {
                    foreach(Customer cust in customers)
                    {
                        if (cust.Select)
                        {
                            JobRegisterData.Insert(new JobRegister(JobType.BulkSMS, cust.CustomerID, cust.Cell, string.Format("{0}:{1}", Environment.UserName, Environment.MachineName), DateTime.Now, DateTime.Now, DateTime.Now, message, actionStart, actionEnd, externalJobID));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
            }
        }

        /// <summary>
        /// Runs the deletion on a foreground thread and reports nothing back to the caller.
        /// </summary>
        internal void MaintainHistory()
        {
            Thread th = new Thread(this.MaintainHistoryThread);
            th.Start();
        }

        private void MaintainHistoryThread()
        {
            try
            {
                // Uses the age loaded by ReadConfiguration. Any exception is swallowed without
                // logging.
                JobRegisterData.DeleteByAge(_MaxHistoryAge);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Binds the confirmations to a new report, loads the layout file and opens a print
        /// preview.
        /// </summary>
        public void PrintConfirmation(BindingList<Confirmation> confirmations)
        {
            XtraReport report = new XtraReport();

            try
            {
                report.DataSource = confirmations;
                // The layout is loaded from ReportTemplates\SMSConfirmation.repx in the
                // executable's folder, which ends at this system's path separator.
                report.LoadLayout(System.Windows.Forms.Application.ExecutablePath.Substring(0, System.Windows.Forms.Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar)) + "\\ReportTemplates\\SMSConfirmation.repx");
                report.AssignPrintTool(new ReportPrintTool(report));
                report.ShowPreview();


            }
            catch
            {
                // Any failure, including a missing or unreadable layout file, opens the report
                // designer instead of the preview, with the data source already set.
                report.ShowDesigner();
            }
        }
    }
}
