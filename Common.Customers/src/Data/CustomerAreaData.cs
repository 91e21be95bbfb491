using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Common.Data
{
    /// <summary>
    /// CustomerAreaData Class
    /// Description: This Class is used to manage customer Areas.
    /// </summary>
    public static class CustomerAreaData
    {
        /// <summary>
        /// Holds only the results of the last Validate call.
        /// </summary>
        private static ValidationResults _ValidationResultDetails = null;
        /// <summary>
        /// Build a exception error message to display it on application.
        /// </summary>
        static private string BuildValidationError(ValidationResults results)
        {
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
        /// This function is used for a new Area insertion.
        /// </summary>
        public static void Insert(CustomerArea customerArea)
        {
            ValidationResults results = Validation.Validate<CustomerArea>(customerArea);
            if (!results.IsValid)
                throw new Exception(BuildValidationError(results));

            Database db = new DatabaseProviderFactory().CreateDefault();
            string sqlCommand = "INSERT INTO [CustomerAreas] ([AreaCode], [Description]) VALUES (@AreaCode, @Description);";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@AreaCode", DbType.String, customerArea.AreaCode);
            db.AddInParameter(dbCommand, "@Description", DbType.String, customerArea.Description);
            db.ExecuteNonQuery(dbCommand);
        }
        /// <summary>
        /// This function is used to save an Area's changes.
        /// </summary>
        public static void Update(CustomerArea customerArea)
        {
            ValidationResults results = Validation.Validate<CustomerArea>(customerArea);
            if (!results.IsValid)
                throw new Exception(BuildValidationError(results));

            Database db = new DatabaseProviderFactory().CreateDefault();
            string sqlCommand = "UPDATE [CustomerAreas] SET [AreaCode] = @AreaCode, [Description] = @Description WHERE [AreaID] = @AreaID;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@AreaID", DbType.Int32, customerArea.AreaID);
            db.AddInParameter(dbCommand, "@AreaCode", DbType.String, customerArea.AreaCode);
            db.AddInParameter(dbCommand, "@Description", DbType.String, customerArea.Description);
            db.ExecuteNonQuery(dbCommand);
        }
        /// <summary>
        /// This function is used to delete an existing Area from the database.
        /// </summary>
        public static void Delete(int areaID)
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            string sqlCommand = "DELETE FROM [CustomerAreas] WHERE [AreaID] = @AreaID";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@AreaID", DbType.Int32, areaID);
            db.ExecuteNonQuery(dbCommand);
        }
        /// <summary>
        /// This function is used to get an existing Area from the database.
        /// </summary>
        /// <returns>The area, or null when no row matches</returns>
        public static CustomerArea Select(int areaID)
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            using (db.CreateConnection())
            {
                string sqlCommand = "SELECT [AreaID], [AreaCode], [Description] FROM [CustomerAreas] WHERE [AreaID] = @AreaID;";
                DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
                db.AddInParameter(dbCommand, "@AreaID", DbType.Int32, areaID);
                DataSet dataSet = db.ExecuteDataSet(dbCommand);
                if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    return MakeCustomerArea(dataSet.Tables[0].Rows[0]);
                }
            }

            return null;
        }
        /// <summary>
        /// This function is used to get all the existing Areas from the database.
        /// </summary>
        public static List<CustomerArea> SelectAll()
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            List<CustomerArea> customerAreaList;
            using (db.CreateConnection())
            {
                string sqlCommand = "SELECT [AreaID], [AreaCode], [Description] FROM [CustomerAreas];";
                DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
                DataSet dataSet = db.ExecuteDataSet(dbCommand);
                customerAreaList = new List<CustomerArea>();
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    customerAreaList.Add(MakeCustomerArea(dataRow));
                }
            }
            return customerAreaList;
        }
        /// <summary>
        /// This function is used to Make an Area from a database row.
        /// </summary>
        static private CustomerArea MakeCustomerArea(DataRow dataRow)
        {
            return new CustomerArea
            {
                AreaID = (dataRow["AreaID"] == DBNull.Value) ? 0 : Convert.ToInt32(dataRow["AreaID"]),
                AreaCode = (dataRow["AreaCode"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["AreaCode"]),
                Description = (dataRow["Description"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Description"]),
            };
        }

        /// <summary>
        /// Stores the results for the UI to read through ValidationResultDetails instead of
        /// throwing.
        /// </summary>
        public static bool Validate(CustomerArea customerArea)
        {
            ValidationResults results = Validation.Validate<CustomerArea>(customerArea);
            _ValidationResultDetails = results;
            return results.IsValid;
        }
    }
}
