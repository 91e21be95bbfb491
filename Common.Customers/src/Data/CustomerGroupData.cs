/*
 * Stores and reads customer group rows in the CustomerGroups table through the Enterprise Library
 * data block, and each call opens the default configured database on its own. Insert and Update
 * first run Enterprise Library validation on the group. Any failures become one Exception whose
 * message BuildValidationError assembles; Delete and the two reads skip this step. Both reads pass
 * their rows through MakeCustomerGroup, which maps columns to properties and replaces NULLs with
 * defaults. Validate is the non-throwing path: it keeps its latest results in one static field
 * that every caller of this class shares, read back through ValidationResultDetails.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Common.Data
{
    /// <summary>
    /// CustomerGroupData Class
    /// Description: This Class is used to manage customer Groups.
    /// </summary>
    public static class CustomerGroupData
    {
        /// <summary>
        /// Holds the last results from Validate. It is static, so one caller's Validate overwrites
        /// what another reads. It stays null until Validate runs or the property is set.
        /// </summary>
        private static ValidationResults _ValidationResultDetails = null;
        /// <summary>
        /// Build a exception error message to display it on application.
        /// </summary>
        /// <param name="results"></param>
        /// <returns>string</returns>
        static private string BuildValidationError(ValidationResults results)
        {
            // Each failure becomes one line of the form "Key: Message". For example, a result
            // keyed GroupCode with message "Required" gives "GroupCode: Required" plus a line
            // break. With no failures the result is an empty string.
            StringBuilder errorMessages = new StringBuilder();
            foreach (ValidationResult errorResult in results)
            {
                errorMessages.AppendLine(string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}: {1}", errorResult.Key, errorResult.Message));
            }
            return errorMessages.ToString();
        }
        /// <summary>
        /// Public ValidationResults Error Details properites set and get method.
        /// </summary>
        public static ValidationResults ValidationResultDetails
        {
            set { _ValidationResultDetails = value; }
            get { return _ValidationResultDetails; }
        }
        /// <summary>
        /// This function is used for a new Group insertion.
        /// </summary>
        /// <param name="customerGroup"></param>
        public static void Insert(CustomerGroup customerGroup)
        {
            // Validation runs before any database work, so an invalid group throws and nothing is
            // written.
            ValidationResults results = Validation.Validate<CustomerGroup>(customerGroup);
            if (!results.IsValid)
                throw new Exception(BuildValidationError(results));

            Database db = new DatabaseProviderFactory().CreateDefault();
            // The time stamp is not taken from the object: the row gets the client machine's local
            // DateTime.Now at the moment of insert.
            string sqlCommand = "INSERT INTO [CustomerGroups] ([GroupCode], [Description], [DiscMtrxRow], [GroupsTimeStamp]) " +
                "VALUES (@GroupCode, @Description, @DiscMtrxRow, @GroupsTimeStamp);";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@GroupCode", DbType.String, customerGroup.GroupCode);
            db.AddInParameter(dbCommand, "@Description", DbType.String, customerGroup.Description);
            db.AddInParameter(dbCommand, "@DiscMtrxRow", DbType.Int32, customerGroup.DiscMtrxRow);
            db.AddInParameter(dbCommand, "@GroupsTimeStamp", DbType.DateTime, DateTime.Now);
            // Any value the statement returns is discarded, so the insert leaves the passed
            // group's GroupID unchanged.
            db.ExecuteScalar(dbCommand);
        }
        /// <summary>
        /// This function is used to save a Group changes.
        /// </summary>
        /// <param name="customerGroup"></param>
        public static void Update(CustomerGroup customerGroup)
        {
            ValidationResults results = Validation.Validate<CustomerGroup>(customerGroup);
            if (!results.IsValid)
                throw new Exception(BuildValidationError(results));

            Database db = new DatabaseProviderFactory().CreateDefault();
            // Every column, GroupCode included, is overwritten from the object, and
            // GroupsTimeStamp is reset to the current local time. The row is chosen by GroupID, so
            // a GroupID that matches no row changes nothing and raises no error.
            string sqlCommand = "UPDATE [CustomerGroups] SET [GroupCode] = @GroupCode, [Description] = @Description, " +
                "[DiscMtrxRow] = @DiscMtrxRow, [GroupsTimeStamp] = @GroupsTimeStamp WHERE [GroupID] = @GroupID;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@GroupID", DbType.Int32, customerGroup.GroupID);
            db.AddInParameter(dbCommand, "@GroupCode", DbType.String, customerGroup.GroupCode);
            db.AddInParameter(dbCommand, "@Description", DbType.String, customerGroup.Description);
            db.AddInParameter(dbCommand, "@DiscMtrxRow", DbType.Int32, customerGroup.DiscMtrxRow);
            db.AddInParameter(dbCommand, "@GroupsTimeStamp", DbType.DateTime, DateTime.Now);
            db.ExecuteNonQuery(dbCommand);
        }
        /// <summary>
        /// This function is used to delete a existing Group from the database.
        /// </summary>
        /// <param name="groupID"></param>
        public static void Delete(int groupID)
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            // Removes the rows with this GroupID; an unknown ID affects no rows and does not
            // throw.
            string sqlCommand = "DELETE FROM [CustomerGroups] WHERE [GroupID] = @GroupID";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@GroupID", DbType.Int32, groupID);
            db.ExecuteNonQuery(dbCommand);
        }
        /// <summary>
        /// This function is used to get a existing Group from the database.
        /// </summary>
        /// <param name="groupID"></param>
        /// <returns>Group</returns>
        public static CustomerGroup Select(int groupID)
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            using (db.CreateConnection())
            {
                string sqlCommand = "SELECT [GroupID],	[GroupCode], [Description], [DiscMtrxRow], [GroupsTimeStamp] " +
                    "FROM [CustomerGroups] WHERE [GroupID] = @GroupID;";
                DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
                db.AddInParameter(dbCommand, "@GroupID", DbType.Int32, groupID);
                DataSet dataSet = db.ExecuteDataSet(dbCommand);
                // A missing row yields null rather than an exception. If several rows came back,
                // only the first would be mapped.
                if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    return MakeCustomerGroup(dataSet.Tables[0].Rows[0]);
                }
            }

            return null;
        }
        /// <summary>
        /// This function is used to get all the existing Groups from the database.
        /// </summary>
        /// <returns>Group</returns>
        public static List<CustomerGroup> SelectAll()
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            List<CustomerGroup> customerGroupList;
            using (db.CreateConnection())
            {
                // The column list must keep the names MakeCustomerGroup reads, since indexing a
                // DataRow by a name it lacks throws ArgumentException.
                string sqlCommand = "SELECT [GroupID],	[GroupCode], [Description], [DiscMtrxRow], [GroupsTimeStamp] " +
                    "FROM [CustomerGroups];";
                DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
                DataSet dataSet = db.ExecuteDataSet(dbCommand);
                // The list is created fresh on each call, so an empty table gives an empty list
                // rather than null.
                customerGroupList = new List<CustomerGroup>();
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    CustomerGroup customerGroup = MakeCustomerGroup(dataRow);
                    customerGroupList.Add(customerGroup);
                }
            }
            return customerGroupList;
        }
        /// <summary>
        /// This function is used to Make a Group from a database row.
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns>Group</returns>
        static private CustomerGroup MakeCustomerGroup(DataRow dataRow)
        {
            // Each DBNull falls back to a default: 0 for the integers, string.Empty for text, and
            // the current local time for GroupsTimeStamp. A row stored with a NULL stamp therefore
            // reads back as "now" and gives a different value on each read.
            CustomerGroup customerGroup = new CustomerGroup
            {
                GroupID = (dataRow["GroupID"] == DBNull.Value) ? 0 : Convert.ToInt32(dataRow["GroupID"]),
                GroupCode = (dataRow["GroupCode"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["GroupCode"]),
                Description = (dataRow["Description"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Description"]),
                DiscMtrxRow = (dataRow["DiscMtrxRow"] == DBNull.Value) ? 0 : Convert.ToInt32(dataRow["DiscMtrxRow"]),
                GroupsTimeStamp = (dataRow["GroupsTimeStamp"] == DBNull.Value) ? DateTime.Now : Convert.ToDateTime(dataRow["GroupsTimeStamp"]),
            };

            return customerGroup;
        }

        /// <summary>
        /// Unlike Insert and Update, this does not throw. It returns IsValid and leaves the details
        /// in the shared static field, which the caller should read through ValidationResultDetails
        /// straight after the call.
        /// </summary>
        public static bool Validate(CustomerGroup customerGroup)
        {
            ValidationResults results = Validation.Validate<CustomerGroup>(customerGroup);
            _ValidationResultDetails = results;
            return results.IsValid;
        }
    }
}
