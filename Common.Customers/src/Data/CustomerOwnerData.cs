/*
 * Writes, removes and reads customer owner rows in the CustomerOwners table, and each call opens
 * the default Enterprise Library database afresh. Insert validates the owner first and throws one
 * Exception built by BuildValidationError when validation fails, so nothing reaches the table. In
 * these queries the rows carry no key of their own: removal works only by customer, through
 * DeleteAllByCustomerID, and there is no single-row update. Both reads map rows with
 * MakeCustomerOwner; one goes through a stored procedure and the other through a query filtered by
 * customer. Validate keeps its latest results in a static field shared by all callers.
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
    /// CustomerOwnerData Class
    /// Description: This Class is used to manage customer Owners.
    /// </summary>
    public static class CustomerOwnerData
    {
        /// <summary>
        /// Holds the results of the most recent Validate call, or a value set through the property.
        /// It is null until then and is shared across every caller.
        /// </summary>
        private static ValidationResults _ValidationResultDetails = null;
        /// <summary>
        /// Build a exception error message to display it on application.
        /// </summary>
        /// <param name="results"></param>
        /// <returns>string</returns>
        static private string BuildValidationError(ValidationResults results)
        {
            StringBuilder errorMessages = new StringBuilder();
            foreach (ValidationResult errorResult in results)
            {
                // Each failure becomes "Key: Message" followed by a line break, for example "Name:
                // Required". An empty result set gives an empty string.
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
        /// This function is used for a new Owner insertion.
        /// </summary>
        /// <param name="customerOwner"></param>
        public static void Insert(CustomerOwner customerOwner)
        {
            ValidationResults results = Validation.Validate<CustomerOwner>(customerOwner);
            if (!results.IsValid)
                throw new Exception(BuildValidationError(results));

            Database db = new DatabaseProviderFactory().CreateDefault();
            // The ten columns and the ten parameters must stay in step by name. CustomerID is what
            // ties the owner to its customer, and it is the only column the delete and the
            // filtered read match on.
            string sqlCommand = "INSERT INTO [CustomerOwners] ([CustomerID], [Name], [Address1], [Address2], [Address3], [Address4], " +
                        "[Telephone], [ID], [Shareholding],	[CompanyRole]) " +
                        "VALUES (@CustomerID, @Name, @Address1,	@Address2, @Address3,	@Address4, " +
                        "@Telephone, @ID, @Shareholding, @CompanyRole);";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@CustomerID", DbType.Int32, customerOwner.CustomerID);
            db.AddInParameter(dbCommand, "@Name", DbType.String, customerOwner.Name);
            db.AddInParameter(dbCommand, "@Address1", DbType.String, customerOwner.Address1);
            db.AddInParameter(dbCommand, "@Address2", DbType.String, customerOwner.Address2);
            db.AddInParameter(dbCommand, "@Address3", DbType.String, customerOwner.Address3);
            db.AddInParameter(dbCommand, "@Address4", DbType.String, customerOwner.Address4);
            db.AddInParameter(dbCommand, "@Telephone", DbType.String, customerOwner.Telephone);
            db.AddInParameter(dbCommand, "@ID", DbType.String, customerOwner.ID);
            db.AddInParameter(dbCommand, "@Shareholding", DbType.Decimal, customerOwner.Shareholding);
            db.AddInParameter(dbCommand, "@CompanyRole", DbType.String, customerOwner.CompanyRole);
            // The affected-row count is ignored; success simply means no exception was thrown.
            db.ExecuteNonQuery(dbCommand);
        }
        /// <summary>
        /// This function is used to delete all Owners of a customer from the database.
        /// </summary>
        /// <param name="customerID"></param>
        public static void DeleteAllByCustomerID(int customerID)
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            // Deletes every owner of the customer in one statement. A customer with no owners
            // affects no rows and does not throw.
            string sqlCommand = "DELETE FROM [CustomerOwners] WHERE [CustomerID] = @CustomerID;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@CustomerID", DbType.Int32, customerID);
            db.ExecuteNonQuery(dbCommand);
        }
        /// <summary>
        /// This function is used to get all the existing Owners from the database.
        /// </summary>
        /// <returns>Owner</returns>
        public static List<CustomerOwner> SelectAll()
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            List<CustomerOwner> customerOwnerList;
            using (db.CreateConnection())
            {
                // The stored procedure must return every column that MakeCustomerOwner indexes by
                // name, or the mapping throws ArgumentException.
                DbCommand dbCommand = db.GetStoredProcCommand("CustomerOwnersSelectAll");
                DataSet dataSet = db.ExecuteDataSet(dbCommand);
                // A new list is built on each call, so no rows give an empty list rather than
                // null.
                customerOwnerList = new List<CustomerOwner>();
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    CustomerOwner customerOwner = MakeCustomerOwner(dataRow);
                    customerOwnerList.Add(customerOwner);
                }
            }
            return customerOwnerList;
        }

        public static List<CustomerOwner> SelectAllByCustomerID(int customerID)
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            List<CustomerOwner> customerOwnerList;
            using (db.CreateConnection())
            {

                // MakeCustomerOwner depends on this select list. Adding a property to the mapper
                // means adding its column here and to the stored procedure's result.
                string sqlCommand = "SELECT [CustomerID], [Name], [Address1], [Address2], [Address3], [Address4], [Telephone], " +
                    "[ID], [Shareholding], [CompanyRole] " +
                    "FROM [CustomerOwners] WHERE [CustomerID] = @CustomerID;";

                DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
                // A customer ID that has no owners returns an empty list.
                db.AddInParameter(dbCommand, "@CustomerID", DbType.Int32, customerID);

                DataSet dataSet = db.ExecuteDataSet(dbCommand);
                customerOwnerList = new List<CustomerOwner>();
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    CustomerOwner customerOwner = MakeCustomerOwner(dataRow);
                    customerOwnerList.Add(customerOwner);
                }
            }
            return customerOwnerList;
        }
        /// <summary>
        /// This function is used to Make a Owner from a database row.
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns>Owner</returns>
        static private CustomerOwner MakeCustomerOwner(DataRow dataRow)
        {
            // Each NULL column maps to a default: 0 for CustomerID and Shareholding, and
            // string.Empty for the text fields. As a result, a stored NULL and a stored empty
            // string read back the same.
            CustomerOwner customerOwner = new CustomerOwner
            {
                CustomerID = (dataRow["CustomerID"] == DBNull.Value) ? 0 : Convert.ToInt32(dataRow["CustomerID"]),
                Name = (dataRow["Name"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Name"]),
                Address1 = (dataRow["Address1"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Address1"]),
                Address2 = (dataRow["Address2"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Address2"]),
                Address3 = (dataRow["Address3"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Address3"]),
                Address4 = (dataRow["Address4"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Address4"]),
                Telephone = (dataRow["Telephone"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Telephone"]),
                ID = (dataRow["ID"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["ID"]),
                Shareholding = (dataRow["Shareholding"] == DBNull.Value) ? 0 : Convert.ToDouble(dataRow["Shareholding"]),
                CompanyRole = (dataRow["CompanyRole"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["CompanyRole"]),
            };

            return customerOwner;
        }

        /// <summary>
        /// Returns IsValid without throwing and leaves the full results in the shared static field.
        /// Read ValidationResultDetails straight after, before another Validate call replaces them.
        /// </summary>
        public static bool Validate(CustomerOwner customerOwner)
        {
            ValidationResults results = Validation.Validate<CustomerOwner>(customerOwner);
            _ValidationResultDetails = results;
            return results.IsValid;
        }
    }
}
