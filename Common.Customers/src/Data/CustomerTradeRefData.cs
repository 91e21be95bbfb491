/*
 * Keeps customer trade references in the CustomerTradeRef table; each has its own
 * CustomerTradeRefID and is tied to a customer by CustomerID. Insert and Update validate first and
 * throw one Exception built from the failures. Insert then writes the new identity back onto the
 * passed object, and that is the ID Update and DeleteByCustomerTradeRefID later match on.
 * References can be removed one at a time or all at once for a customer. Both reads run a select
 * whose column list feeds MakeCustomerTradeRef, which turns DBNulls into defaults. Unlike the
 * owner and group data classes, this class is not static and its mapper is protected, so a derived
 * class can reuse the row mapping. Validate still stores its results in a static field shared by
 * all callers.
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
    /// CustomerTradeRef Class
    /// Description: This Class is used to manage Customer Trade References.
    /// </summary>
    public class CustomerTradeRefData
    {
        /// <summary>
        /// Holds the most recent Validate results. The field is static, so it is shared by every
        /// caller, including any derived class. It is null until Validate runs or the property is
        /// set.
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
                // Each failure becomes "Key: Message" on its own line, for example "CreditLimit:
                // out of range". With no failures the result is an empty string.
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
        /// This function is used for a new Customer TradeRef insertion.
        /// </summary>
        /// <param name="customerTradeRef"></param>
        public static void Insert(CustomerTradeRef customerTradeRef)
        {
            // An invalid reference throws before any connection is made, so the table is untouched
            // and CustomerTradeRefID keeps its old value.
            ValidationResults results = Validation.Validate<CustomerTradeRef>(customerTradeRef);
            if (!results.IsValid)
                throw new Exception(BuildValidationError(results));
            
            Database db = new DatabaseProviderFactory().CreateDefault();
            // The trailing SELECT SCOPE_IDENTITY() runs in the same batch and scope as the INSERT.
            // It therefore returns the identity this INSERT created, not one produced by another
            // session or by a trigger.
            string sqlCommand = "INSERT INTO [CustomerTradeRef] ([CustomerID], [Name],	[Address1],	[Address2],	[Address3],	[Address4], " +
                "[Telephone], [Contact], [CreditLimit],	[TermsID], [Rating]) " +
                "VALUES (@CustomerID, @Name, @Address1, @Address2, @Address3, @Address4, @Telephone, @Contact, @CreditLimit, @TermsID, @Rating) " +
                "SELECT SCOPE_IDENTITY();";

            // Parameters are matched to the placeholders by name, so each added name must appear
            // in the batch exactly as written there.
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@CustomerID", DbType.Int32, customerTradeRef.CustomerID);
            db.AddInParameter(dbCommand, "@Name", DbType.String, customerTradeRef.Name);
            db.AddInParameter(dbCommand, "@Address1", DbType.String, customerTradeRef.Address1);
            db.AddInParameter(dbCommand, "@Address2", DbType.String, customerTradeRef.Address2);
            db.AddInParameter(dbCommand, "@Address3", DbType.String, customerTradeRef.Address3);
            db.AddInParameter(dbCommand, "@Address4", DbType.String, customerTradeRef.Address4);
            db.AddInParameter(dbCommand, "@Telephone", DbType.String, customerTradeRef.Telephone);
            db.AddInParameter(dbCommand, "@Contact", DbType.String, customerTradeRef.Contact);
            db.AddInParameter(dbCommand, "@CreditLimit", DbType.Decimal, customerTradeRef.CreditLimit);
            db.AddInParameter(dbCommand, "@TermsID", DbType.Int32, customerTradeRef.TermsID);
            // Rating is sent as a 16-bit value, but MakeCustomerTradeRef reads it back with
            // Convert.ToInt32.
            db.AddInParameter(dbCommand, "@Rating", DbType.Int16, customerTradeRef.Rating);
            // ExecuteScalar returns the first column of the first row, which is the SCOPE_IDENTITY
            // value; SQL Server delivers it as a decimal. Convert.ToInt32 turns, for example, 42.0
            // into 42 and stores it on the object, so the caller can later update or delete this
            // reference by that ID.
            customerTradeRef.CustomerTradeRefID = Convert.ToInt32(db.ExecuteScalar(dbCommand));
        }
        /// <summary>
        /// This function is used to save Customer TradeRef changes.
        /// </summary>
        /// <param name="customerTradeRef"></param>
        public static void Update(CustomerTradeRef customerTradeRef)
        {
            ValidationResults results = Validation.Validate<CustomerTradeRef>(customerTradeRef);
            if (!results.IsValid)
                throw new Exception(BuildValidationError(results));

            Database db = new DatabaseProviderFactory().CreateDefault();
            // The row is chosen by CustomerTradeRefID, so the object must carry the ID obtained
            // from Insert or from a read. All other columns, CustomerID included, are overwritten
            // from the object. An ID that matches no row changes nothing and raises no error.
            string sqlCommand = "UPDATE [CustomerTradeRef] SET [CustomerID] = @CustomerID, [Name] = @Name, [Address1] = @Address1," +
                                "\t[Address2] = @Address2,\t[Address3] = @Address3,\t[Address4] = @Address4, [Telephone] = @Telephone, " +
                                "[Contact] = @Contact, [CreditLimit] = @CreditLimit, [TermsID] = @TermsID, [Rating] = @Rating "+
                                "WHERE CustomerTradeRefID = @CustomerTradeRefID;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            // This parameter is added first even though it appears last in the statement; that
            // works because parameters are bound by name.
            db.AddInParameter(dbCommand, "@CustomerTradeRefID", DbType.Int32, customerTradeRef.CustomerTradeRefID);
            db.AddInParameter(dbCommand, "@CustomerID", DbType.Int32, customerTradeRef.CustomerID);
            db.AddInParameter(dbCommand, "@Name", DbType.String, customerTradeRef.Name);
            db.AddInParameter(dbCommand, "@Address1", DbType.String, customerTradeRef.Address1);
            db.AddInParameter(dbCommand, "@Address2", DbType.String, customerTradeRef.Address2);
            db.AddInParameter(dbCommand, "@Address3", DbType.String, customerTradeRef.Address3);
            db.AddInParameter(dbCommand, "@Address4", DbType.String, customerTradeRef.Address4);
            db.AddInParameter(dbCommand, "@Telephone", DbType.String, customerTradeRef.Telephone);
            db.AddInParameter(dbCommand, "@Contact", DbType.String, customerTradeRef.Contact);
            db.AddInParameter(dbCommand, "@CreditLimit", DbType.Decimal, customerTradeRef.CreditLimit);
            db.AddInParameter(dbCommand, "@TermsID", DbType.Int32, customerTradeRef.TermsID);
            db.AddInParameter(dbCommand, "@Rating", DbType.Int16, customerTradeRef.Rating);
            db.ExecuteNonQuery(dbCommand);
        }
        /// <summary>
        /// This function is used to delete a existing Customer TradeRef from the database.
        /// </summary>
        /// <param name="customerTradeRefID"></param>
        public static void DeleteByCustomerTradeRefID(int customerTradeRefID)
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            // Removes one reference by its ID; an unknown ID affects no rows and does not throw.
            string sqlCommand = "DELETE FROM [CustomerTradeRef] WHERE [CustomerTradeRefID] = @CustomerTradeRefID;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@CustomerTradeRefID", DbType.Int32, customerTradeRefID);
            db.ExecuteNonQuery(dbCommand);
        }

        public static void DeleteAllByCustomerID(int customerID)
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            // Removes every reference of the customer in one statement; a customer without
            // references affects no rows.
            string sqlCommand = "DELETE FROM [CustomerTradeRef] WHERE [CustomerID] = @CustomerID;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@CustomerID", DbType.Int32, customerID);
            db.ExecuteNonQuery(dbCommand);
        }
        /// <summary>
        /// This function is used to get all the existing Customer TradeRefs from the database.
        /// </summary>
        /// <returns>Customer TradeRef</returns>
        public static List<CustomerTradeRef> SelectAll()
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            List<CustomerTradeRef> customerTradeRefList;
            using (db.CreateConnection())
            {
                // The columns here must match the names MakeCustomerTradeRef indexes, or the
                // mapping throws ArgumentException.
                string sqlCommand = "SELECT [CustomerTradeRefID], [CustomerID], [Name], [Address1], [Address2], [Address3], " +
                    "[Address4], [Telephone], [Contact], [CreditLimit], [TermsID], [Rating] " +
                    "FROM [CustomerTradeRef];";

                DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
                DataSet dataSet = db.ExecuteDataSet(dbCommand);
                // The list is new on each call, so an empty table yields an empty list rather than
                // null.
                customerTradeRefList = new List<CustomerTradeRef>();
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    CustomerTradeRef customerTradeRef = MakeCustomerTradeRef(dataRow);
                    customerTradeRefList.Add(customerTradeRef);
                }
            }
            return customerTradeRefList;
        }

        /// <summary>
        /// This function is used to get all the existing Customer TradeRef of a customer from the database.
        /// </summary>
        /// <param name="customerID"></param>
        /// <returns>Customer TradeRef</returns>
        public static List<CustomerTradeRef> SelectAllByCustomerID(int customerID)
        {
            Database db = new DatabaseProviderFactory().CreateDefault();
            List<CustomerTradeRef> customerTradeRefList;
            using (db.CreateConnection())
            {
                
                    // This is the same column list as SelectAll, narrowed by CustomerID. Keep the
                    // two lists in step whenever the mapper changes.
                    string sqlCommand = "SELECT [CustomerTradeRefID], [CustomerID], [Name], [Address1], [Address2], [Address3], [Address4], [Telephone], " +
                        "[Contact], [CreditLimit], [TermsID], [Rating] " +
                        "FROM [CustomerTradeRef] WHERE [CustomerID] = @CustomerID;";

                    DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
                    db.AddInParameter(dbCommand, "@CustomerID", DbType.Int32, customerID);

                DataSet dataSet = db.ExecuteDataSet(dbCommand);
                // A customer with no references gets an empty list.
                customerTradeRefList = new List<CustomerTradeRef>();
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    CustomerTradeRef customerTradeRef = MakeCustomerTradeRef(dataRow);
                    customerTradeRefList.Add(customerTradeRef);
                }
            }
            return customerTradeRefList;
        }
        /// <summary>
        /// This function is used to Make a custome TradeRef from a database row.
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns>Customer TradeRef</returns>
        protected static CustomerTradeRef MakeCustomerTradeRef(DataRow dataRow)
        {
            CustomerTradeRef customerTradeRef = new CustomerTradeRef
            {
                CustomerTradeRefID = (dataRow["CustomerTradeRefID"] == DBNull.Value) ? 0 : Convert.ToInt32(dataRow["CustomerTradeRefID"]),
                CustomerID = (dataRow["CustomerID"] == DBNull.Value) ? 0 : Convert.ToInt32(dataRow["CustomerID"]),
                Name = (dataRow["Name"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Name"]),
                Address1 = (dataRow["Address1"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Address1"]),
                Address2 = (dataRow["Address2"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Address2"]),
                Address3 = (dataRow["Address3"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Address3"]),
                Address4 = (dataRow["Address4"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Address4"]),
                Telephone = (dataRow["Telephone"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Telephone"]),
                Contact = (dataRow["Contact"] == DBNull.Value) ? string.Empty : Convert.ToString(dataRow["Contact"]),
                CreditLimit = (dataRow["CreditLimit"] == DBNull.Value) ? 0 : Convert.ToDouble(dataRow["CreditLimit"]),
                TermsID = (dataRow["TermsID"] == DBNull.Value) ? 0 : Convert.ToInt32(dataRow["TermsID"]),
                Rating = (dataRow["Rating"] == DBNull.Value) ? 0 : Convert.ToInt32(dataRow["Rating"]),
            };

            return customerTradeRef;
        }

        /// <summary>
        /// Validates a Customer TradeRef and keeps the results in ValidationResultDetails.
        /// </summary>
        public static bool Validate(CustomerTradeRef customerTradeRef)
        {
            // Returns IsValid without throwing and puts the details into the shared static field.
            // Read ValidationResultDetails before any other Validate call on this class replaces
            // them.
            ValidationResults results = Validation.Validate<CustomerTradeRef>(customerTradeRef);
            _ValidationResultDetails = results;
            return results.IsValid;
        }
    }
}
