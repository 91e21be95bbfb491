/*
 * Stores JobRegister objects in the JobRegister table and reads them back, running one SQL
 * statement per public method. Each method builds its own Database from the default provider
 * factory and binds every value as a parameter. Insert and Update first run the validation block
 * on the object. Validation errors, database errors and mapping errors are caught, logged through
 * Utilities.LogException and turned into a false or null return, so callers check a result instead
 * of catching exceptions. Writes store DateTime.MinValue as 1900-01-01, and reads go through
 * MakeJobRegister, which replaces nulls with defaults.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using SMSClient.Classes;
using System.Security.Cryptography;

namespace SMSClient.Data
{
    /// <summary>
    /// Holds no state. Every call creates its own Database from the default configuration, so the
    /// methods share nothing and can be called in any order.
    /// </summary>
    public static class JobRegisterData
    {
        /// <summary>
        /// Adds jobRegister as a new row and returns true when the database reports at least one
        /// row written. JobID is not bound, so its value comes from the table side, and the
        /// object's JobID is left as it was. A validation failure, a zero row count or a database
        /// error all end in the catch block, which logs them and returns false.
        /// </summary>
        public static bool Insert(JobRegister jobRegister)
        {
            try
            {
                ValidationResults results = Validation.Validate(jobRegister);
                // The validation errors are thrown as one message so they follow the same
                // log-and-return-false path as database errors.
                if (results.IsValid == false) { throw new Exception(Utilities.BuildValidationError(results)); }

                Database db = new DatabaseProviderFactory().CreateDefault();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                    "INSERT INTO [JobRegister] " +
                    "([StatusID], [CustomerID], [CellNo], [UserName], [DateReceived], [DateCompleted], [DateLastChecked], [Message],[ActionStart], [ActionEnd], [ExternalJobID]) " +
                    "VALUES (@StatusID, @CustomerID, @CellNo, @UserName, @DateReceived, @DateCompleted, @DateLastChecked, @Message, @ActionStart, @ActionEnd, @ExternalJobID)"
                );
                
                db.AddInParameter(cmd, "@StatusID", DbType.Int32, jobRegister.StatusID);
                db.AddInParameter(cmd, "@CustomerID", DbType.Int32, jobRegister.CustomerID);
                db.AddInParameter(cmd, "@CellNo", DbType.String, jobRegister.CellNumber);
                db.AddInParameter(cmd, "@UserName", DbType.String, jobRegister.UserName);
                // DateTime.MinValue marks an unset date and is stored as 1900-01-01 instead. A row
                // written this way reads back through MakeJobRegister as 1900-01-01, not as
                // MinValue.
                db.AddInParameter(cmd, "@DateReceived", DbType.DateTime, jobRegister.DateReceived == DateTime.MinValue ? Convert.ToDateTime("1900-01-01") : jobRegister.DateReceived);
                db.AddInParameter(cmd, "@DateCompleted", DbType.DateTime, jobRegister.DateCompleted == DateTime.MinValue ? Convert.ToDateTime("1900-01-01") : jobRegister.DateCompleted);
                db.AddInParameter(cmd, "@DateLastChecked", DbType.DateTime, jobRegister.DateLastChecked == DateTime.MinValue ? Convert.ToDateTime("1900-01-01") : jobRegister.DateLastChecked);
                db.AddInParameter(cmd, "@Message", DbType.String, jobRegister.Message);
                db.AddInParameter(cmd, "@ActionStart", DbType.DateTime, jobRegister.ActionStart == DateTime.MinValue ? Convert.ToDateTime("1900-01-01") : jobRegister.ActionStart);
                db.AddInParameter(cmd, "@ActionEnd", DbType.DateTime, jobRegister.ActionEnd == DateTime.MinValue ? Convert.ToDateTime("1900-01-01") : jobRegister.ActionEnd);
                db.AddInParameter(cmd, "@ExternalJobID", DbType.Int64, jobRegister.ExternalJobID);

                // A zero row count is turned into an exception so that it is logged like any other
                // failure before false is returned.
                if (db.ExecuteNonQuery(cmd) > 0)
                {
                    return true;
                }
                else
                {
                    throw new Exception("Insert to table JobRegister failed");
                }
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }
        
        /// <summary>
        /// Overwrites every column of the row whose JobID matches jobRegister.JobID. It returns
        /// false when validation or the database fails, and those cases are logged. It also returns
        /// false when no row has that JobID, but that case is not logged because the zero count is
        /// returned directly.
        /// </summary>
        public static bool Update(JobRegister jobRegister)
        {
            try
            {
                ValidationResults results = Validation.Validate(jobRegister);
                if (results.IsValid == false) { throw new Exception(Utilities.BuildValidationError(results)); }

                Database db = new DatabaseProviderFactory().CreateDefault();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                    "UPDATE [JobRegister] " +
                    "SET [StatusID] = @StatusID, [CustomerID] = @CustomerID, [CellNo] = @CellNo, [UserName] = @UserName, [DateReceived] = @DateReceived, [DateCompleted] = @DateCompleted, [DateLastChecked] = @DateLastChecked, [Message] = @Message, [ActionStart] = @ActionStart, [ActionEnd] = @ActionEnd, [ExternalJobID] = @ExternalJobID " +
                    "WHERE [JobID] = @JobID"
                );
                
                // @JobID is used only in the WHERE clause to pick the row, so the stored JobID
                // itself never changes.
                db.AddInParameter(cmd, "@JobID", DbType.Int64, jobRegister.JobID);
                db.AddInParameter(cmd, "@StatusID", DbType.Int32, jobRegister.StatusID);
                db.AddInParameter(cmd, "@CustomerID", DbType.Int32, jobRegister.CustomerID);
                db.AddInParameter(cmd, "@CellNo", DbType.String, jobRegister.CellNumber);
                db.AddInParameter(cmd, "@UserName", DbType.String, jobRegister.UserName);
                // As in Insert, DateTime.MinValue becomes 1900-01-01 before it is stored.
                db.AddInParameter(cmd, "@DateReceived", DbType.DateTime, jobRegister.DateReceived == DateTime.MinValue ? Convert.ToDateTime("1900-01-01") : jobRegister.DateReceived);
                db.AddInParameter(cmd, "@DateCompleted", DbType.DateTime, jobRegister.DateCompleted == DateTime.MinValue ? Convert.ToDateTime("1900-01-01") : jobRegister.DateCompleted);
                db.AddInParameter(cmd, "@DateLastChecked", DbType.DateTime, jobRegister.DateLastChecked == DateTime.MinValue ? Convert.ToDateTime("1900-01-01") : jobRegister.DateLastChecked);
                db.AddInParameter(cmd, "@Message", DbType.String, jobRegister.Message);
                db.AddInParameter(cmd, "@ActionStart", DbType.DateTime, jobRegister.ActionStart == DateTime.MinValue ? Convert.ToDateTime("1900-01-01") : jobRegister.ActionStart);
                db.AddInParameter(cmd, "@ActionEnd", DbType.DateTime, jobRegister.ActionEnd == DateTime.MinValue ? Convert.ToDateTime("1900-01-01") : jobRegister.ActionEnd);
                db.AddInParameter(cmd, "@ExternalJobID", DbType.Int64, jobRegister.ExternalJobID);

                return (db.ExecuteNonQuery(cmd) > 0);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Returns false either when no row has this JobID or after a logged error.
        /// </summary>
        public static bool Delete(Int64 jobID)
        {
            try
            {
                Database db = new DatabaseProviderFactory().CreateDefault();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                    "DELETE FROM [JobRegister] WHERE [JobID] = @JobID"
                );
                db.AddInParameter(cmd, "@JobID", DbType.Int64, jobID);
                return (db.ExecuteNonQuery(cmd) > 0);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Removes every row whose DateReceived falls before midnight today minus days. It returns
        /// true whenever the statement runs, even if nothing was deleted, and false only after a
        /// logged error.
        /// </summary>
        public static bool DeleteByAge(Int64 days)
        {
            try
            {
                Database db = new DatabaseProviderFactory().CreateDefault();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(@"DELETE FROM [JobRegister] WHERE [DateReceived] < @DateReceived");
                // Example with days = 30. The cutoff is today's date minus 30 days at 00:00. A row
                // received 30 days ago at 10:00 is not before the cutoff and is kept, while one
                // received 31 days ago at 23:00 is removed. Rows that stored 1900-01-01 for an
                // unset DateReceived fall before any such cutoff. A negative value for days moves
                // the cutoff into the future.
                db.AddInParameter(cmd, "@DateReceived", DbType.DateTime, DateTime.Today.AddDays(-days));
                db.ExecuteNonQuery(cmd);
                
                return true;
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Returns the row with the given JobID. It returns null both when no such row exists and
        /// after a logged error, and the return value does not tell these two cases apart.
        /// </summary>
        public static JobRegister Select(Int64 jobID)
        {
            try
            {
                Database db = new DatabaseProviderFactory().CreateDefault();
                using (db.CreateConnection())
                {
                    System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                        "SELECT [JobID], [StatusID], [CustomerID], [CellNo], [UserName], [DateReceived], [DateCompleted], [DateLastChecked], [Message], [ActionStart], [ActionEnd], [ExternalJobID] FROM [JobRegister] " +
                        "WHERE [JobID] = @JobID"
                    );
                    db.AddInParameter(cmd, "@JobID", DbType.Int64, jobID);
                    DataSet ds = db.ExecuteDataSet(cmd);
                    
                    // Only the first table of the result is read, and only Rows[0] is mapped if
                    // more than one row comes back.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        return MakeJobRegister(ds.Tables[0].Rows[0]);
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
        /// Returns every row in ascending JobID order, or null after a logged error. An empty table
        /// gives an empty list, not null.
        /// </summary>
        public static List<JobRegister> SelectAll()
        {
            try
            {
                Database db = new DatabaseProviderFactory().CreateDefault();
                using (db.CreateConnection())
                {
                    // The column order here differs from Select. This has no effect because
                    // MakeJobRegister reads columns by name.
                    System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(
                        "SELECT [JobID], [StatusID], [UserName], [CustomerID], [CellNo], [DateReceived], [DateCompleted], [DateLastChecked], [Message], [ActionStart], [ActionEnd], [ExternalJobID] FROM [JobRegister] ORDER BY [JobID]"
                    );
                    DataSet ds = db.ExecuteDataSet(cmd);

                    List<JobRegister> items = new List<JobRegister>();
                    foreach (DataRow dataRow in ds.Tables[0].Rows)
                    {
                        // If MakeJobRegister fails on a row, it logs the error and returns null,
                        // and that null is still added to the list.
                        JobRegister jobRegister = MakeJobRegister(dataRow);
                        items.Add(jobRegister);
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
        /// Builds a JobRegister from a row by column name. DBNull becomes 0 for numbers, an empty
        /// string for text and DateTime.Now for dates. Because of the DateTime.Now fallback, a null
        /// date reads as the moment of loading, and writing the object back stores that moment
        /// instead of a null. Any conversion error is logged and null is returned.
        /// </summary>
        private static JobRegister MakeJobRegister(DataRow dataRow)
        {
            try
            {
                JobRegister jobRegister = new JobRegister();
                jobRegister.JobID = (dataRow["JobID"] == DBNull.Value ? 0 : Convert.ToInt64(dataRow["JobID"]));
                jobRegister.StatusID = (dataRow["StatusID"] == DBNull.Value ? 0 : Convert.ToInt32(dataRow["StatusID"]));
                jobRegister.CustomerID = (dataRow["CustomerID"] == DBNull.Value ? 0 : Convert.ToInt32(dataRow["CustomerID"]));
                jobRegister.CellNumber = (dataRow["CellNo"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["CellNo"]));
                jobRegister.UserName = (dataRow["UserName"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["UserName"]));
                jobRegister.DateReceived = (dataRow["DateReceived"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(dataRow["DateReceived"]));
                jobRegister.DateCompleted = (dataRow["DateCompleted"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(dataRow["DateCompleted"]));
                jobRegister.DateLastChecked = (dataRow["DateLastChecked"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(dataRow["DateLastChecked"]));
                jobRegister.Message = (dataRow["Message"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Message"]));
                jobRegister.ActionStart = (dataRow["ActionStart"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(dataRow["ActionStart"]));
                jobRegister.ActionEnd = (dataRow["ActionEnd"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(dataRow["ActionEnd"]));
                jobRegister.ExternalJobID = (dataRow["ExternalJobID"] == DBNull.Value ? 0 : Convert.ToInt64(dataRow["ExternalJobID"]));

                return jobRegister;
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return null;
            }
        }
    }
}
