/*
 * Maps User objects to rows of the Users table, and Save chooses between an insert and an update.
 * Each method builds its own Database from the default provider factory and binds every value as a
 * parameter, and Insert and Update validate the user first. Failures are logged through
 * Utilities.LogException and reported as false or null instead of being thrown. Users are looked
 * up by username, and MakeUser turns the row back into a User, with empty or false defaults for
 * nulls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using SMSClient.Classes;
using System.Security.Cryptography;

/*
 * This class contains all the methods that work with the Users table in the database. Each method executes an SQL string
 * and maps the result or parameters to our User class.
 */

namespace SMSClient.Data
{
    /// <summary>
    /// Declared with no access modifier, so it is internal and visible only inside this assembly.
    /// </summary>
    class UserData
    {
        //Inserts or updates the user depending on whether it already has a UserID
        public static bool Save(User user)
        {
            // A UserID of -1 or lower takes the Insert path, and 0 and above take Update. MakeUser
            // gives 0 to a row with a null UserID, so such a user is saved through Update. Insert
            // leaves user.UserID as it was, so saving the same object a second time inserts
            // another row.
            if (user.UserID > -1) { return Update(user); }
            else { return Insert(user); }
        }

        //Insert sent user as a new record in the User table
        private static bool Insert(User user)
        {
            try
            {
                ValidationResults results = Validation.Validate(user);
                // Validation runs before any database work, so an invalid user never reaches the
                // table. Its error text is logged and false is returned.
                if (results.IsValid == false) { throw new Exception(Utilities.BuildValidationError(results)); }

                Database db = new DatabaseProviderFactory().CreateDefault();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                    "INSERT INTO [Users] " +
                    "([Username], [Email], [EmailUsername], [SMSFooter], [AutoPrint], [ProxyUsername], [ProxyPassword]) " +
                    "VALUES (@Username, @Email, @EmailUsername, @SMSFooter, @AutoPrint, @ProxyUsername, @ProxyPassword)"
                );
                db.AddInParameter(cmd, "@Username", DbType.String, user.UserName);
                db.AddInParameter(cmd, "@Email", DbType.String, user.Email);
                db.AddInParameter(cmd, "@EmailUsername", DbType.String, user.EmailUsername);
                db.AddInParameter(cmd, "@SMSFooter", DbType.String, user.SMSFooter);
                db.AddInParameter(cmd, "@AutoPrint", DbType.Boolean, user.AutoPrintReport);
                db.AddInParameter(cmd, "@ProxyUsername", DbType.String, user.ProxyUsername);
                db.AddInParameter(cmd, "@ProxyPassword", DbType.String, user.ProxyPassword);
                
                // A zero row count is turned into an exception so that it is logged before false
                // is returned.
                if (db.ExecuteNonQuery(cmd) > 0)
                {
                    return true;
                }
                else
                {
                    throw new Exception("Insert to table Users failed");
                }
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }

        //Updates sent user by UserID
        private static bool Update(User user)
        {
            try
            {
                ValidationResults results = Validation.Validate(user);
                if (results.IsValid == false) { throw new Exception(Utilities.BuildValidationError(results)); }

                Database db = new DatabaseProviderFactory().CreateDefault();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                    "UPDATE [Users] " +
                    "SET [Username] = @Username, [Email] = @Email, [EmailUsername] = @EmailUsername, [SMSFooter] = @SMSFooter, [AutoPrint] = @AutoPrint, [ProxyUsername] = @ProxyUsername, [ProxyPassword] = @ProxyPassword " +
                    "WHERE [UserID] = @UserID"
                );
                // @UserID is used only in the WHERE clause, so the stored UserID is never changed.
                db.AddInParameter(cmd, "@UserID", DbType.Int32, user.UserID);
                db.AddInParameter(cmd, "@Username", DbType.String, user.UserName);
                db.AddInParameter(cmd, "@Email", DbType.String, user.Email);
                db.AddInParameter(cmd, "@EmailUsername", DbType.String, user.EmailUsername);
                db.AddInParameter(cmd, "@SMSFooter", DbType.String, user.SMSFooter);
                db.AddInParameter(cmd, "@AutoPrint", DbType.Boolean, user.AutoPrintReport);
                db.AddInParameter(cmd, "@ProxyUsername", DbType.String, user.ProxyUsername);
                db.AddInParameter(cmd, "@ProxyPassword", DbType.String, user.ProxyPassword);
                // Also returns false, without a log entry, when no row has this UserID.
                return (db.ExecuteNonQuery(cmd) > 0);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }

        //Deletes the user with the given UserID
        public static bool Delete(Int32 userID)
        {
            try
            {
                Database db = new DatabaseProviderFactory().CreateDefault();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                    "DELETE FROM [Users] WHERE [UserID] = @UserID"
                );
                db.AddInParameter(cmd, "@UserID", DbType.Int32, userID);
                // Returns false either when no row has this UserID or after a logged error.
                return (db.ExecuteNonQuery(cmd) > 0);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }
                
        //Returns the user whose username matches the given username
        public static User Select(string username)
        {
            try
            {
                Database db = new DatabaseProviderFactory().CreateDefault();
                using (db.CreateConnection())
                {
                    System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                        "SELECT [UserID], [Username], [Email], [EmailUsername], [SMSFooter], [AutoPrint], [ProxyUsername], [ProxyPassword] FROM [Users] WHERE [Username] = @Username"
                    );
                    db.AddInParameter(cmd, "@Username", DbType.String, username);
                    DataSet ds = db.ExecuteDataSet(cmd);

                    // If several rows share the username, only the first one returned is mapped.
                    // There is no ORDER BY, so the database decides which row that is.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        return MakeUser(ds.Tables[0].Rows[0]);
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
        /// Null columns become 0, an empty string or false. A conversion error is logged and gives
        /// null, which Select passes on to its caller.
        /// </summary>
        private static User MakeUser(DataRow dataRow)
        {
            try
            {
                User user = new User();
                user.UserID = (dataRow["UserID"] == DBNull.Value ? 0 : Convert.ToInt32(dataRow["UserID"]));
                user.UserName = (dataRow["Username"] == DBNull.Value ? "" : dataRow["Username"].ToString());
                user.Email = (dataRow["Email"] == DBNull.Value ? "" : dataRow["Email"].ToString());
                user.EmailUsername = (dataRow["EmailUsername"] == DBNull.Value ? string.Empty : dataRow["EmailUsername"].ToString());
                user.ProxyUsername = (dataRow["ProxyUserName"] == DBNull.Value ? string.Empty : dataRow["ProxyUsername"].ToString());
                user.ProxyPassword = (dataRow["ProxyPassword"] == DBNull.Value ? string.Empty : dataRow["ProxyPassword"].ToString());
                user.SMSFooter = (dataRow["SMSFooter"] == DBNull.Value ? string.Empty : dataRow["SMSFooter"].ToString());
                // AutoPrint is read with Convert.ToBoolean, which matches the Boolean parameter
                // type used when writing it.
                user.AutoPrintReport = (dataRow["AutoPrint"] == DBNull.Value ? false : Convert.ToBoolean(dataRow["AutoPrint"]));
                return user;
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return null;
            }
        }
    }
}
