/*
 * Reads and writes rows of the Customers table through the Enterprise Library data block, and
 * loads customers from a text file parsed by FileHelpers. Each method that runs SQL creates the
 * configured default Database itself, so no connection or state is kept between calls. Insert and
 * Update validate the Customer first and throw before any SQL runs. Every read uses the same
 * SELECT, which left-joins group and area codes and descriptions; MakeCustomer turns each row into
 * a Customer, replacing NULL with zero, empty text or false. The import parses the whole file
 * first, then inserts or updates each record by account number through Insert and Update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Globalization;
using System.Text;
using FileHelpers;
using System.Windows.Forms;


namespace Common.Data
{
    /// <summary>
    /// Static, stateless helper; callers need no setup and can call the methods in any order, since
    /// each one builds its own Database and command.
    /// </summary>
    public static class CustomerData
    {
        #region Utility methods

        /// <summary>
        /// Joins all validation failures into one message, one "Key: Message" line per result, so
        /// the exception thrown by Insert or Update lists every failing property at once rather
        /// than only the first.
        /// </summary>
        private static string BuildValidationError(ValidationResults results)
        {
            StringBuilder errors = new StringBuilder();

            foreach (ValidationResult result in results)
            {
                // AppendLine ends every entry, the last one included, with a newline; for two
                // failures the text is two lines, each of the form "Key: Message".
                errors.AppendLine(string.Format(CultureInfo.CurrentCulture, "{0}: {1}", result.Key, result.Message));
            }

            return errors.ToString();
        }
        #endregion

        #region methods

        /// <summary>
        /// Adds a new Customers record to the data source.
        /// </summary>
        public static void Insert(Customer customer)
        {
            // Validation runs against the rules attached to Customer; if any rule fails, a plain
            // Exception carrying the joined messages is thrown and nothing is written.
            ValidationResults results = Validation.Validate<Customer>(customer);

            if (!results.IsValid)
                throw new Exception(BuildValidationError(results));

            // A fresh Database from the configured default connection is created on every call.
            Database db = new DatabaseProviderFactory().CreateDefault();
            // The column list and the VALUES list must stay in the same order and length, and each
            // parameter below must be added under the same name. CustomerID is not written here,
            // so its value for the new row comes from the database side, and the passed customer
            // object keeps whatever CustomerID it had.
            DbCommand dbCommand = db.GetSqlStringCommand("INSERT INTO [Customers] ([AccNo],[Name],[TradingName],[Description],[Blocked],[TaxNo],[Registration],[CustomerGroupID],[CustomerAreaID],[TermsID],[CreditLimit],[IntRate],[SettlementDisc],[AutomaticDisc],[ChargeTax],[CheckTerms],[PrintStatements],[Telephone1],[Telephone2],[Fax],[Email],[Cell],[Web],[AccountsName],[AccountsEmail],[PurchasesName],[PurchasesEmail],[Box1],[Box2],[Box3],[Box4],[Add1],[Add2],[Add3],[Add4],[Delivery1],[Delivery2],[Delivery3],[Delivery4],[Bank],[Branch],[BranchCode],[BankAccNo],[AccountType],[TypeOfBusiness],[YearStarted],[BankTelephone],[BankContact],[BankRiskCode],[BankYearOpened],[Auditor],[AuditorTelephone],[AuditorContact],[RDCheques], [SMSOptOut],[Salutation]) VALUES (@AccNo,@Name,@TradingName,@Description,@Blocked,@TaxNo,@Registration,@CustomerGroupID,@CustomerAreaID,@TermsID,@CreditLimit,@IntRate,@SettlementDisc,@AutomaticDisc,@ChargeTax,@CheckTerms,@PrintStatements,@Telephone1,@Telephone2,@Fax,@Email,@Cell,@Web,@AccountsName,@AccountsEmail,@PurchasesName,@PurchasesEmail,@Box1,@Box2,@Box3,@Box4,@Add1,@Add2,@Add3,@Add4,@Delivery1,@Delivery2,@Delivery3,@Delivery4,@Bank,@Branch,@BranchCode,@BankAccNo,@AccountType,@TypeOfBusiness,@YearStarted,@BankTelephone,@BankContact,@BankRiskCode,@BankYearOpened,@Auditor,@AuditorTelephone,@AuditorContact,@RDCheques,@SMSOptOut,@Salutation);");

            // Adding a column means changing this SQL, the parameters here, the UPDATE text and
            // parameters in Update, and the mapping in MakeCustomer together, or reads and writes
            // will disagree.
            db.AddInParameter(dbCommand, "@AccNo", DbType.String, customer.AccNo);
            db.AddInParameter(dbCommand, "@Name", DbType.String, customer.Name);
            db.AddInParameter(dbCommand, "@TradingName", DbType.String, customer.TradingName);
            db.AddInParameter(dbCommand, "@Description", DbType.String, customer.Description);
            // MakeCustomer reads this column back with Convert.ToBoolean, so a stored 1 becomes
            // true and 0 becomes false; the same holds for ChargeTax, CheckTerms, PrintStatements
            // and RDCheques.
            db.AddInParameter(dbCommand, "@Blocked", DbType.Int32, customer.Blocked);
            db.AddInParameter(dbCommand, "@TaxNo", DbType.String, customer.TaxNo);
            db.AddInParameter(dbCommand, "@Registration", DbType.String, customer.Registration);
            db.AddInParameter(dbCommand, "@CustomerGroupID", DbType.Int32, customer.CustomerGroupID);
            db.AddInParameter(dbCommand, "@CustomerAreaID", DbType.Int32, customer.CustomerAreaID);
            db.AddInParameter(dbCommand, "@TermsID", DbType.Int32, customer.TermsID);
            db.AddInParameter(dbCommand, "@CreditLimit", DbType.Decimal, customer.CreditLimit);
            db.AddInParameter(dbCommand, "@IntRate", DbType.Decimal, customer.IntRate);
            db.AddInParameter(dbCommand, "@SettlementDisc", DbType.Decimal, customer.SettlementDisc);
            db.AddInParameter(dbCommand, "@AutomaticDisc", DbType.Decimal, customer.AutomaticDisc);
            db.AddInParameter(dbCommand, "@ChargeTax", DbType.Int32, customer.ChargeTax);
            db.AddInParameter(dbCommand, "@CheckTerms", DbType.Int32, customer.CheckTerms);
            db.AddInParameter(dbCommand, "@PrintStatements", DbType.Int32, customer.PrintStatements);
            db.AddInParameter(dbCommand, "@Telephone1", DbType.String, customer.Telephone1);
            db.AddInParameter(dbCommand, "@Telephone2", DbType.String, customer.Telephone2);
            db.AddInParameter(dbCommand, "@Fax", DbType.String, customer.Fax);
            db.AddInParameter(dbCommand, "@Email", DbType.String, customer.Email);
            db.AddInParameter(dbCommand, "@Cell", DbType.String, customer.Cell);
            db.AddInParameter(dbCommand, "@Web", DbType.String, customer.Web);
            db.AddInParameter(dbCommand, "@AccountsName", DbType.String, customer.AccountsName);
            db.AddInParameter(dbCommand, "@AccountsEmail", DbType.String, customer.AccountsEmail);
            db.AddInParameter(dbCommand, "@PurchasesName", DbType.String, customer.PurchasesName);
            db.AddInParameter(dbCommand, "@PurchasesEmail", DbType.String, customer.PurchasesEmail);
            db.AddInParameter(dbCommand, "@Box1", DbType.String, customer.Box1);
            db.AddInParameter(dbCommand, "@Box2", DbType.String, customer.Box2);
            db.AddInParameter(dbCommand, "@Box3", DbType.String, customer.Box3);
            db.AddInParameter(dbCommand, "@Box4", DbType.String, customer.Box4);
            db.AddInParameter(dbCommand, "@Add1", DbType.String, customer.Add1);
            db.AddInParameter(dbCommand, "@Add2", DbType.String, customer.Add2);
            db.AddInParameter(dbCommand, "@Add3", DbType.String, customer.Add3);
            db.AddInParameter(dbCommand, "@Add4", DbType.String, customer.Add4);
            db.AddInParameter(dbCommand, "@Delivery1", DbType.String, customer.Delivery1);
            db.AddInParameter(dbCommand, "@Delivery2", DbType.String, customer.Delivery2);
            db.AddInParameter(dbCommand, "@Delivery3", DbType.String, customer.Delivery3);
            db.AddInParameter(dbCommand, "@Delivery4", DbType.String, customer.Delivery4);
            db.AddInParameter(dbCommand, "@Bank", DbType.String, customer.Bank);
            db.AddInParameter(dbCommand, "@Branch", DbType.String, customer.Branch);
            db.AddInParameter(dbCommand, "@BranchCode", DbType.String, customer.BranchCode);
            db.AddInParameter(dbCommand, "@BankAccNo", DbType.String, customer.BankAccNo);
            db.AddInParameter(dbCommand, "@AccountType", DbType.String, customer.AccountType);
            db.AddInParameter(dbCommand, "@TypeOfBusiness", DbType.String, customer.TypeOfBusiness);
            db.AddInParameter(dbCommand, "@YearStarted", DbType.String, customer.YearStarted);
            db.AddInParameter(dbCommand, "@BankTelephone", DbType.String, customer.BankTelephone);
            db.AddInParameter(dbCommand, "@BankContact", DbType.String, customer.BankContact);
            db.AddInParameter(dbCommand, "@BankRiskCode", DbType.String, customer.BankRiskCode);
            db.AddInParameter(dbCommand, "@BankYearOpened", DbType.String, customer.BankYearOpened);
            db.AddInParameter(dbCommand, "@Auditor", DbType.String, customer.Auditor);
            db.AddInParameter(dbCommand, "@AuditorTelephone", DbType.String, customer.AuditorTelephone);
            db.AddInParameter(dbCommand, "@AuditorContact", DbType.String, customer.AuditorContact);
            db.AddInParameter(dbCommand, "@RDCheques", DbType.Int32, customer.RDCheques);
            // SMSOptOut is converted to 1 for true and 0 for false before sending;
            // SelectAllByCustomerCell filters on SMSOptOut = 0, so this encoding is what lets
            // opted-out customers be left out.
            db.AddInParameter(dbCommand, "@SMSOptOut", DbType.Int32, Convert.ToInt32(customer.SMSOptOut));
            db.AddInParameter(dbCommand, "@Salutation", DbType.String, customer.Salutation);
            

            // The scalar result is not used, so the new row's generated values are not handed back
            // to the caller.
            db.ExecuteScalar(dbCommand);
        }

        /// <summary>
        /// Updates an existing Customers record in the data source.
        /// </summary>
        public static void Update(Customer customer)
        {
            // Same validation gate as Insert: an invalid customer throws here and no UPDATE runs.
            ValidationResults results = Validation.Validate<Customer>(customer);

            if (!results.IsValid)
                throw new Exception(BuildValidationError(results));

            Database db = new DatabaseProviderFactory().CreateDefault();
            // Every column except CustomerID is overwritten, AccNo included, so this also changes
            // a customer's account number. The row is chosen only by CustomerID; if no row has
            // that ID the statement changes nothing and no error is raised, because the
            // affected-row count is ignored.
            DbCommand dbCommand = db.GetSqlStringCommand("UPDATE [Customers] SET [AccNo] = @AccNo, [Name] = @Name, [TradingName] = @TradingName,	[Description] = @Description, [Blocked] = @Blocked,	[TaxNo] = @TaxNo,	[Registration] = @Registration, [CustomerGroupID] = @CustomerGroupID,	[CustomerAreaID] = @CustomerAreaID,	[TermsID] = @TermsID, [CreditLimit] = @CreditLimit,	[IntRate] = @IntRate,	[SettlementDisc] = @SettlementDisc, [AutomaticDisc] = @AutomaticDisc,	[ChargeTax] = @ChargeTax,	[CheckTerms] = @CheckTerms, [PrintStatements] = @PrintStatements,	[Telephone1] = @Telephone1,	[Telephone2] = @Telephone2, [Fax] = @Fax,	[Email] = @Email,	[Cell] = @Cell,	[Web] = @Web, [AccountsName] = @AccountsName,	[AccountsEmail] = @AccountsEmail,	[PurchasesName] = @PurchasesName,	[PurchasesEmail] = @PurchasesEmail, [Box1] = @Box1,	[Box2] = @Box2,	[Box3] = @Box3,	[Box4] = @Box4, [Add1] = @Add1,	[Add2] = @Add2,	[Add3] = @Add3,	[Add4] = @Add4, [Delivery1] = @Delivery1,	[Delivery2] = @Delivery2,	[Delivery3] = @Delivery3,	[Delivery4] = @Delivery4, [Bank] = @Bank,	[Branch] = @Branch,	[BranchCode] = @BranchCode,	[BankAccNo] = @BankAccNo, [AccountType] = @AccountType,	[TypeOfBusiness] = @TypeOfBusiness,	[YearStarted] = @YearStarted, [BankTelephone] = @BankTelephone,	[BankContact] = @BankContact,	[BankRiskCode] = @BankRiskCode, [BankYearOpened] = @BankYearOpened, [Auditor] = @Auditor,	[AuditorTelephone] = @AuditorTelephone,	[AuditorContact] = @AuditorContact, [RDCheques] = @RDCheques, [SMSOptOut] = @SMSOptOut, [Salutation] = @Salutation WHERE [CustomerID] = @CustomerID;");

            // The CustomerID passed in decides which row is changed; a customer built in code
            // rather than read back has whatever ID it was given.
            db.AddInParameter(dbCommand, "@CustomerID", DbType.Int32, customer.CustomerID);
            db.AddInParameter(dbCommand, "@AccNo", DbType.String, customer.AccNo);
            db.AddInParameter(dbCommand, "@Name", DbType.String, customer.Name);
            db.AddInParameter(dbCommand, "@TradingName", DbType.String, customer.TradingName);
            db.AddInParameter(dbCommand, "@Description", DbType.String, customer.Description);
            db.AddInParameter(dbCommand, "@Blocked", DbType.Int32, customer.Blocked);
            db.AddInParameter(dbCommand, "@TaxNo", DbType.String, customer.TaxNo);
            db.AddInParameter(dbCommand, "@Registration", DbType.String, customer.Registration);
            db.AddInParameter(dbCommand, "@CustomerGroupID", DbType.Int32, customer.CustomerGroupID);
            db.AddInParameter(dbCommand, "@CustomerAreaID", DbType.Int32, customer.CustomerAreaID);
            db.AddInParameter(dbCommand, "@TermsID", DbType.Int32, customer.TermsID);
            db.AddInParameter(dbCommand, "@CreditLimit", DbType.Decimal, customer.CreditLimit);
            db.AddInParameter(dbCommand, "@IntRate", DbType.Decimal, customer.IntRate);
            db.AddInParameter(dbCommand, "@SettlementDisc", DbType.Decimal, customer.SettlementDisc);
            db.AddInParameter(dbCommand, "@AutomaticDisc", DbType.Decimal, customer.AutomaticDisc);
            db.AddInParameter(dbCommand, "@ChargeTax", DbType.Int32, customer.ChargeTax);
            db.AddInParameter(dbCommand, "@CheckTerms", DbType.Int32, customer.CheckTerms);
            db.AddInParameter(dbCommand, "@PrintStatements", DbType.Int32, customer.PrintStatements);
            db.AddInParameter(dbCommand, "@Telephone1", DbType.String, customer.Telephone1);
            db.AddInParameter(dbCommand, "@Telephone2", DbType.String, customer.Telephone2);
            db.AddInParameter(dbCommand, "@Fax", DbType.String, customer.Fax);
            db.AddInParameter(dbCommand, "@Email", DbType.String, customer.Email);
            db.AddInParameter(dbCommand, "@Cell", DbType.String, customer.Cell);
            db.AddInParameter(dbCommand, "@Web", DbType.String, customer.Web);
            db.AddInParameter(dbCommand, "@AccountsName", DbType.String, customer.AccountsName);
            db.AddInParameter(dbCommand, "@AccountsEmail", DbType.String, customer.AccountsEmail);
            db.AddInParameter(dbCommand, "@PurchasesName", DbType.String, customer.PurchasesName);
            db.AddInParameter(dbCommand, "@PurchasesEmail", DbType.String, customer.PurchasesEmail);
            db.AddInParameter(dbCommand, "@Box1", DbType.String, customer.Box1);
            db.AddInParameter(dbCommand, "@Box2", DbType.String, customer.Box2);
            db.AddInParameter(dbCommand, "@Box3", DbType.String, customer.Box3);
            db.AddInParameter(dbCommand, "@Box4", DbType.String, customer.Box4);
            db.AddInParameter(dbCommand, "@Add1", DbType.String, customer.Add1);
            db.AddInParameter(dbCommand, "@Add2", DbType.String, customer.Add2);
            db.AddInParameter(dbCommand, "@Add3", DbType.String, customer.Add3);
            db.AddInParameter(dbCommand, "@Add4", DbType.String, customer.Add4);
            db.AddInParameter(dbCommand, "@Delivery1", DbType.String, customer.Delivery1);
            db.AddInParameter(dbCommand, "@Delivery2", DbType.String, customer.Delivery2);
            db.AddInParameter(dbCommand, "@Delivery3", DbType.String, customer.Delivery3);
            db.AddInParameter(dbCommand, "@Delivery4", DbType.String, customer.Delivery4);
            db.AddInParameter(dbCommand, "@Bank", DbType.String, customer.Bank);
            db.AddInParameter(dbCommand, "@Branch", DbType.String, customer.Branch);
            db.AddInParameter(dbCommand, "@BranchCode", DbType.String, customer.BranchCode);
            db.AddInParameter(dbCommand, "@BankAccNo", DbType.String, customer.BankAccNo);
            db.AddInParameter(dbCommand, "@AccountType", DbType.String, customer.AccountType);
            db.AddInParameter(dbCommand, "@TypeOfBusiness", DbType.String, customer.TypeOfBusiness);
            db.AddInParameter(dbCommand, "@YearStarted", DbType.String, customer.YearStarted);
            db.AddInParameter(dbCommand, "@BankTelephone", DbType.String, customer.BankTelephone);
            db.AddInParameter(dbCommand, "@BankContact", DbType.String, customer.BankContact);
            db.AddInParameter(dbCommand, "@BankRiskCode", DbType.String, customer.BankRiskCode);
            db.AddInParameter(dbCommand, "@BankYearOpened", DbType.String, customer.BankYearOpened);
            db.AddInParameter(dbCommand, "@Auditor", DbType.String, customer.Auditor);
            db.AddInParameter(dbCommand, "@AuditorTelephone", DbType.String, customer.AuditorTelephone);
            db.AddInParameter(dbCommand, "@AuditorContact", DbType.String, customer.AuditorContact);
            db.AddInParameter(dbCommand, "@RDCheques", DbType.Int32, customer.RDCheques);
            db.AddInParameter(dbCommand, "@SMSOptOut", DbType.Int32, Convert.ToInt32(customer.SMSOptOut));
            db.AddInParameter(dbCommand, "@Salutation", DbType.String, customer.Salutation);

            // Non-query execution; the number of affected rows is returned by the library but
            // discarded here.
            db.ExecuteNonQuery(dbCommand);

        }

        /// <summary>
        /// Deletes an existing Customers record from the data source.
        /// </summary>
        public static void Delete(int customerID)
        {
            // No validation or existence check: an ID with no matching row deletes nothing and
            // returns normally.
            Database db = new DatabaseProviderFactory().CreateDefault();
            DbCommand dbCommand = db.GetSqlStringCommand("DELETE FROM [Customers] WHERE [CustomerID] = @CustomerID;");

            db.AddInParameter(dbCommand, "@CustomerID", DbType.Int32, customerID);

            db.ExecuteNonQuery(dbCommand);

        }

        /// <summary>
        /// Deletes all existing Customers records from the data source by a Foreign Key parameter.
        /// </summary>
        public static void DeleteAllByCustomerAreaID(int customerAreaID)
        {
            // Removes every customer in the given area in one statement. Passing 0 does not remove
            // customers whose area is NULL, since NULL = 0 is not true in SQL, even though
            // MakeCustomer reports those customers with CustomerAreaID 0.
            Database db = new DatabaseProviderFactory().CreateDefault();
            DbCommand dbCommand = db.GetSqlStringCommand("DELETE FROM [Customers] WHERE [CustomerAreaID] = @CustomerAreaID;");

            db.AddInParameter(dbCommand, "@CustomerAreaID", DbType.Int32, customerAreaID);

            db.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Deletes all existing Customers records from the data source by a Foreign Key parameter.
        /// </summary>
        public static void DeleteAllByCustomerGroupID(int customerGroupID)
        {
            // Same as the area delete, keyed on group; customers with a NULL group are not matched
            // by 0 either.
            Database db = new DatabaseProviderFactory().CreateDefault();
            DbCommand dbCommand = db.GetSqlStringCommand("DELETE FROM [Customers] WHERE [CustomerGroupID] = @CustomerGroupID;");

            db.AddInParameter(dbCommand, "@CustomerGroupID", DbType.Int32, customerGroupID);

            db.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Retrieves a single Customers record from the data source by Customers.
        /// </summary>
        public static Customer SelectByID(int customerID)
        {
            // Looks up one customer by primary key and returns null when no row matches. The LEFT
            // JOINs keep customers whose group or area has no matching row; their group and area
            // codes and descriptions arrive as NULL and become empty strings in MakeCustomer.
            Database db = new DatabaseProviderFactory().CreateDefault();
            using (db.CreateConnection())
            {
                DbCommand dbCommand = db.GetSqlStringCommand("SELECT Customers.*, CustomerGroups.Description AS CustomerGroupDescription, CustomerGroups.GroupCode AS CustomerGroupCode, CustomerAreas.Description AS CustomerAreaDescription, CustomerAreas.AreaCode AS CustomerAreaCode FROM Customers " +
        " LEFT JOIN CustomerGroups ON Customers.CustomerGroupID = CustomerGroups.GroupID " +
        " LEFT JOIN CustomerAreas ON Customers.CustomerAreaID = CustomerAreas.AreaID WHERE Customers.CustomerID = @CustomerID;");
                db.AddInParameter(dbCommand, "@CustomerID", DbType.Int32, customerID);
                DataSet dataSet = db.ExecuteDataSet(dbCommand);

                // Only the first row of the first table is turned into a Customer; an empty result
                // gives null rather than an exception.
                if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
                    return MakeCustomer(dataSet.Tables[0].Rows[0]);
                else
                    return null;
            }
        }

        /// <summary>
        /// Retrieves a single Customers record from the data source by Customers.
        /// </summary>
        public static Customer SelectByAccountNo(string accNo)
        {
            // Looks up by account number and returns null when none matches; the import relies on
            // that null to decide between insert and update. With no ORDER BY, if several rows
            // share an AccNo the one returned is whichever the database yields first.
            Database db = new DatabaseProviderFactory().CreateDefault();
            using (db.CreateConnection())
            {
                DbCommand dbCommand = db.GetSqlStringCommand("SELECT Customers.*, CustomerGroups.Description AS CustomerGroupDescription, CustomerGroups.GroupCode AS CustomerGroupCode, CustomerAreas.Description AS CustomerAreaDescription, CustomerAreas.AreaCode AS CustomerAreaCode FROM Customers " +
        " LEFT JOIN CustomerGroups ON Customers.CustomerGroupID = CustomerGroups.GroupID " +
        " LEFT JOIN CustomerAreas ON Customers.CustomerAreaID = CustomerAreas.AreaID WHERE Customers.AccNo = @AccNo;");
                db.AddInParameter(dbCommand, "@AccNo", DbType.String, accNo);
                DataSet dataSet = db.ExecuteDataSet(dbCommand);

                if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
                    return MakeCustomer(dataSet.Tables[0].Rows[0]);
                else
                    return null;
            }
        }

        /// <summary>
        /// Retrieves all Customers records from the data source.
        /// </summary>
        public static List<Customer> SelectAll()
        {
            // Returns every customer with the joined group and area fields, sorted by AccNo.
            Database db = new DatabaseProviderFactory().CreateDefault();
            using (db.CreateConnection())
            {
                DbCommand dbCommand = db.GetSqlStringCommand("SELECT Customers.*, CustomerGroups.Description AS CustomerGroupDescription, " +
                " CustomerGroups.GroupCode AS CustomerGroupCode, CustomerAreas.Description AS CustomerAreaDescription, CustomerAreas.AreaCode AS CustomerAreaCode FROM Customers " +
                " LEFT JOIN CustomerGroups ON Customers.CustomerGroupID = CustomerGroups.GroupID " +
        " LEFT JOIN CustomerAreas ON Customers.CustomerAreaID = CustomerAreas.AreaID " +
        " ORDER BY Customers.AccNo;");

                // An empty table yields an empty list, never null.
                DataSet dataSet = db.ExecuteDataSet(dbCommand);
                List<Customer> customerCollection = new List<Customer>();

                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    Customer customer = MakeCustomer(row);
                    customerCollection.Add(customer);
                }

                return customerCollection;
            }
        }

        /// <summary>
        /// Returns the number of rows in Customers. Any exception, including a failed connection,
        /// is caught and reported as 0, so callers see the same value for an empty table and for a
        /// failure.
        /// </summary>
        public static int CountCustomers()
        {
            try
            {
                Database db = new DatabaseProviderFactory().CreateDefault();
                using (db.CreateConnection())
                {
                    DbCommand dbCommand = db.GetSqlStringCommand("SELECT COUNT(*) FROM Customers;");
                    // COUNT(*) comes back as a boxed number; Convert.ToInt32 turns it into an int.
                    return Convert.ToInt32(db.ExecuteScalar(dbCommand));
                }
            }
            catch(Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Retrieves all Customers records that have a cell no from the data source.
        /// </summary>
        public static List<Customer> SelectAllByCustomerCell(bool includeOptOut)
        {
            // Returns customers that have a cell number, optionally leaving out those flagged
            // SMSOptOut. The result has no ORDER BY, so its order is whatever the database
            // returns.
            Database db = new DatabaseProviderFactory().CreateDefault();
            using (db.CreateConnection())
            {
                // Cell > '' keeps only non-empty text: an empty Cell fails because '' > '' is
                // false, and a NULL Cell fails because any comparison with NULL is not true. A
                // Cell of 'A' passes.
                string cmdTxt = "SELECT Customers.*, CustomerGroups.Description AS CustomerGroupDescription, " +
                " CustomerGroups.GroupCode AS CustomerGroupCode, CustomerAreas.Description AS CustomerAreaDescription, CustomerAreas.AreaCode AS CustomerAreaCode FROM Customers " +
                " LEFT JOIN CustomerGroups ON Customers.CustomerGroupID = CustomerGroups.GroupID " +
        " LEFT JOIN CustomerAreas ON Customers.CustomerAreaID = CustomerAreas.AreaID " +
                " WHERE Customers.Cell > '' ";

                // With includeOptOut false only rows with SMSOptOut = 0 remain; a NULL SMSOptOut
                // is also excluded here, though MakeCustomer would read it as false. With
                // includeOptOut true the text ends without a semicolon and opt-out is not checked.
                if (!includeOptOut)
                    cmdTxt += "AND Customers.SMSOptOut = 0;";

                DbCommand dbCommand = db.GetSqlStringCommand(cmdTxt);

                DataSet dataSet = db.ExecuteDataSet(dbCommand);
                List<Customer> customerCollection = new List<Customer>();

                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    Customer customer = MakeCustomer(row);
                    customerCollection.Add(customer);
                }

                return customerCollection;
            }
        }

        /// <summary>
        /// Retrieves all Customers records from the data source by CustomerAreas.
        /// </summary>
        public static List<Customer> SelectAllByCustomerAreaID(int customerAreaID)
        {
            // Returns all customers whose CustomerAreaID equals the argument; no ORDER BY, and an
            // unmatched ID gives an empty list.
            Database db = new DatabaseProviderFactory().CreateDefault();
            using (db.CreateConnection())
            {
                DbCommand dbCommand = db.GetSqlStringCommand("SELECT Customers.*, CustomerGroups.Description AS CustomerGroupDescription, CustomerGroups.GroupCode AS CustomerGroupCode, CustomerAreas.Description AS CustomerAreaDescription, CustomerAreas.AreaCode AS CustomerAreaCode FROM Customers " +
        " LEFT JOIN CustomerGroups ON Customers.CustomerGroupID = CustomerGroups.GroupID " +
        " LEFT JOIN CustomerAreas ON Customers.CustomerAreaID = CustomerAreas.AreaID WHERE CustomerAreaID = @CustomerAreaID;");
                db.AddInParameter(dbCommand, "@CustomerAreaID", DbType.Int32, customerAreaID);
                DataSet dataSet = db.ExecuteDataSet(dbCommand);
                List<Customer> customerCollection = new List<Customer>();

                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    Customer customer = MakeCustomer(row);
                    customerCollection.Add(customer);
                }

                return customerCollection;
            }
        }

        /// <summary>
        /// Retrieves all Customers records from the data source by CustomerGroups.
        /// </summary>
        public static List<Customer> SelectAllByCustomerGroupID(int customerGroupID)
        {
            // Returns all customers whose CustomerGroupID equals the argument; no ORDER BY, and an
            // unmatched ID gives an empty list.
            Database db = new DatabaseProviderFactory().CreateDefault();
            using (db.CreateConnection())
            {
                DbCommand dbCommand = db.GetSqlStringCommand("SELECT Customers.*, CustomerGroups.Description AS CustomerGroupDescription, CustomerGroups.GroupCode AS CustomerGroupCode, CustomerAreas.Description AS CustomerAreaDescription, CustomerAreas.AreaCode AS CustomerAreaCode FROM Customers " +
        " LEFT JOIN CustomerGroups ON Customers.CustomerGroupID = CustomerGroups.GroupID " +
        " LEFT JOIN CustomerAreas ON Customers.CustomerAreaID = CustomerAreas.AreaID WHERE CustomerGroupID = @CustomerGroupID;");
                db.AddInParameter(dbCommand, "@CustomerGroupID", DbType.Int32, customerGroupID);
                DataSet dataSet = db.ExecuteDataSet(dbCommand);
                List<Customer> customerCollection = new List<Customer>();

                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    Customer customer = MakeCustomer(row);
                    customerCollection.Add(customer);
                }

                return customerCollection;
            }
        }

        /// <summary>
        /// Creates a Customers object from Customers record.
        /// </summary>
        internal static Customer MakeCustomer(DataRow dataRow)
        {
            // Each property checks its column for DBNull before converting, so a NULL never
            // reaches Convert; a NULL CreditLimit, for example, becomes 0.0 rather than an
            // exception.
            return new Customer()
            {
                CustomerID = dataRow["CustomerID"] == DBNull.Value ? 0 : Convert.ToInt32(dataRow["CustomerID"]),
                AccNo = dataRow["AccNo"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["AccNo"]),
                Name = dataRow["Name"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Name"]),
                TradingName = dataRow["TradingName"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["TradingName"]),
                Description = dataRow["Description"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Description"]),
                Blocked = dataRow["Blocked"] == DBNull.Value ? false : Convert.ToBoolean(dataRow["Blocked"]),
                TaxNo = dataRow["TaxNo"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["TaxNo"]),
                Registration = dataRow["Registration"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Registration"]),
                CustomerGroupID = dataRow["CustomerGroupID"] == DBNull.Value ? 0 : Convert.ToInt32(dataRow["CustomerGroupID"]),
                CustomerGroupCode = dataRow["CustomerGroupCode"] == DBNull.Value?"": Convert.ToString(dataRow["CustomerGroupCode"]),
                CustomerGroupDescription = dataRow["CustomerGroupDescription"] == DBNull.Value?"":Convert.ToString(dataRow["CustomerGroupDescription"]),
                CustomerAreaID = dataRow["CustomerAreaID"] == DBNull.Value ? 0 : Convert.ToInt32(dataRow["CustomerAreaID"]),
                CustomerAreaCode = dataRow["CustomerAreaCode"] == DBNull.Value?"":Convert.ToString(dataRow["CustomerAreaCode"]),
                CustomerAreaDescription = dataRow["CustomerAreaDescription"] == DBNull.Value?"":Convert.ToString(dataRow["CustomerAreaDescription"]),
                TermsID = dataRow["TermsID"] == DBNull.Value ? 0 : Convert.ToInt32(dataRow["TermsID"]),
                CreditLimit = dataRow["CreditLimit"] == DBNull.Value ? 0 : Convert.ToDouble(dataRow["CreditLimit"]),
                IntRate = dataRow["IntRate"] == DBNull.Value ? 0 : Convert.ToDouble(dataRow["IntRate"]),
                SettlementDisc = dataRow["SettlementDisc"] == DBNull.Value ? 0 : Convert.ToDouble(dataRow["SettlementDisc"]),
                AutomaticDisc = dataRow["AutomaticDisc"] == DBNull.Value ? 0 : Convert.ToDouble(dataRow["AutomaticDisc"]),
                ChargeTax = dataRow["ChargeTax"] == DBNull.Value ? false : Convert.ToBoolean(dataRow["ChargeTax"]),
                CheckTerms = dataRow["CheckTerms"] == DBNull.Value ? false : Convert.ToBoolean(dataRow["CheckTerms"]),
                PrintStatements = dataRow["PrintStatements"] == DBNull.Value ? false : Convert.ToBoolean(dataRow["PrintStatements"]),
                Telephone1 = dataRow["Telephone1"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Telephone1"]),
                Telephone2 = dataRow["Telephone2"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Telephone2"]),
                Fax = dataRow["Fax"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Fax"]),
                Email = dataRow["Email"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Email"]),
                Cell = dataRow["Cell"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Cell"]),
                Web = dataRow["Web"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Web"]),
                AccountsName = dataRow["AccountsName"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["AccountsName"]),
                AccountsEmail = dataRow["AccountsEmail"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["AccountsEmail"]),
                PurchasesName = dataRow["PurchasesName"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["PurchasesName"]),
                PurchasesEmail = dataRow["PurchasesEmail"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["PurchasesEmail"]),
                Box1 = dataRow["Box1"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Box1"]),
                Box2 = dataRow["Box2"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Box2"]),
                Box3 = dataRow["Box3"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Box3"]),
                Box4 = dataRow["Box4"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Box4"]),
                Add1 = dataRow["Add1"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Add1"]),
                Add2 = dataRow["Add2"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Add2"]),
                Add3 = dataRow["Add3"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Add3"]),
                Add4 = dataRow["Add4"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Add4"]),
                Delivery1 = dataRow["Delivery1"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Delivery1"]),
                Delivery2 = dataRow["Delivery2"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Delivery2"]),
                Delivery3 = dataRow["Delivery3"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Delivery3"]),
                Delivery4 = dataRow["Delivery4"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Delivery4"]),
                Bank = dataRow["Bank"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Bank"]),
                Branch = dataRow["Branch"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Branch"]),
                BranchCode = dataRow["BranchCode"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["BranchCode"]),
                BankAccNo = dataRow["BankAccNo"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["BankAccNo"]),
                AccountType = dataRow["AccountType"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["AccountType"]),
                TypeOfBusiness = dataRow["TypeOfBusiness"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["TypeOfBusiness"]),
                YearStarted = dataRow["YearStarted"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["YearStarted"]),
                BankTelephone = dataRow["BankTelephone"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["BankTelephone"]),
                BankContact = dataRow["BankContact"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["BankContact"]),
                BankRiskCode = dataRow["BankRiskCode"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["BankRiskCode"]),
                BankYearOpened = dataRow["BankYearOpened"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["BankYearOpened"]),
                Auditor = dataRow["Auditor"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Auditor"]),
                AuditorTelephone = dataRow["AuditorTelephone"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["AuditorTelephone"]),
                AuditorContact = dataRow["AuditorContact"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["AuditorContact"]),
                RDCheques = dataRow["RDCheques"] == DBNull.Value ? false : Convert.ToBoolean(dataRow["RDCheques"]),
                SMSOptOut = dataRow["SMSOptOut"] == DBNull.Value ? false : Convert.ToBoolean(dataRow["SMSOptOut"]),
                Salutation = dataRow["Salutation"] == DBNull.Value ? string.Empty : Convert.ToString(dataRow["Salutation"]),
            };
        }

        #endregion

        #region import methods
        /// <summary>
        /// Imports customers from a file. Parsing happens before any database work: if any line
        /// fails to parse, the errors are saved to a file and false is returned with nothing
        /// written. Otherwise each record is written one at a time with no surrounding transaction,
        /// so an exception from Insert or Update, such as a validation failure, stops the loop and
        /// leaves the rows written before it in place.
        /// </summary>
        public static bool ImportPastelCustomers(string importFileName, bool replaceExisting)
        {

            // The record layout is taken from the PastelCustomer type given to the engine.
            FileHelperEngine<PastelCustomer> customerImport = new FileHelperEngine<PastelCustomer>();
            // SaveAndContinue makes the engine collect bad lines and keep reading instead of
            // throwing on the first one, so ErrorCount below reflects every failed line in the
            // file.
            customerImport.ErrorManager.ErrorMode = ErrorMode.SaveAndContinue;
            
            // The whole file is read into memory before anything is looked up or written.
            PastelCustomer[] pastelCustomers = customerImport.ReadFile(importFileName);
            if (customerImport.ErrorManager.ErrorCount > 0)
            {
                // Strips the last three path segments from CommonAppDataPath. Each step cuts
                // CommonAppDataPath at the last path separator of the previous, shorter result. For
                // example, C:\ProgramData\X\Y\1.0 becomes C:\ProgramData\X\Y, then
                // C:\ProgramData\X, then C:\ProgramData. The error file is therefore written that
                // many levels above the per-version data folder.
                String currentRoot = Application.CommonAppDataPath.Substring(0, Application.CommonAppDataPath.LastIndexOf(Path.DirectorySeparatorChar));
                currentRoot = Application.CommonAppDataPath.Substring(0, currentRoot.LastIndexOf(Path.DirectorySeparatorChar));
                currentRoot = Application.CommonAppDataPath.Substring(0, currentRoot.LastIndexOf(Path.DirectorySeparatorChar));
                // The collected parse errors are written to PastelImportErrors.txt in the folder
                // worked out above.
                customerImport.ErrorManager.SaveErrors(Path.Combine(currentRoot, "PastelImportErrors.txt"));

                // Returning false here means no customer from the file was inserted or updated.
                return false;
            }
            else
            {
                Customer existingCustomer;
                // One SelectByAccountNo query runs per record, so a file of n records costs at
                // least n lookups plus one write for each record that is applied.
                for (int i = 0; i < pastelCustomers.Length; i++)
                {
                    existingCustomer = CustomerData.SelectByAccountNo(pastelCustomers[i].AccNo);
                    if (existingCustomer == null)
                    {
                        // A record with no matching account starts as a new Customer with only
                        // AccNo set; the CustomerID < 1 checks below treat it as new.
                        existingCustomer = new Customer();
                        existingCustomer.AccNo = pastelCustomers[i].AccNo;
                    }

                    // New customers are always written; existing ones only when replaceExisting is
                    // true. With replaceExisting false, an existing customer with CustomerID 12 is
                    // skipped while an unmatched account is inserted. The single | evaluates both
                    // comparisons, which gives the same result as || here since neither has side
                    // effects.
                    if ((existingCustomer.CustomerID < 1 ) | (replaceExisting == true))
                    {
                        // Only the fields assigned here come from the file. For an existing
                        // customer every other column keeps the value read by SelectByAccountNo;
                        // for a new customer the rest are whatever a new Customer holds.
                        existingCustomer.Name = pastelCustomers[i].Name;
                        existingCustomer.Box1 = pastelCustomers[i].Box1;
                        existingCustomer.Box2 = pastelCustomers[i].Box2;
                        existingCustomer.Box3 = pastelCustomers[i].Box3;
                        existingCustomer.Box4 = pastelCustomers[i].Box4;
                        existingCustomer.Delivery1 = pastelCustomers[i].Del1;
                        existingCustomer.Delivery2 = pastelCustomers[i].Del2;
                        existingCustomer.Delivery3 = pastelCustomers[i].Del3;
                        existingCustomer.Delivery4 = pastelCustomers[i].Del4;

                        // The file's Telephone, Contact and Cellular fields land in Telephone1,
                        // AccountsName and Cell respectively.
                        existingCustomer.Telephone1 = pastelCustomers[i].Telephone;
                        existingCustomer.Fax = pastelCustomers[i].Fax;
                        existingCustomer.AccountsName = pastelCustomers[i].Contact;
                        existingCustomer.Email = pastelCustomers[i].Email;
                        existingCustomer.Cell = pastelCustomers[i].Cellular;

                        existingCustomer.TaxNo = pastelCustomers[i].TaxRef;

                        // Insert and Update both validate first, so a record that breaks a
                        // Customer rule throws here and ends the whole import.
                        if (existingCustomer.CustomerID < 1)
                        {
                            Insert(existingCustomer);
                        }
                        else
                        {
                            Update(existingCustomer);
                        }
                        // Progress is reported with the total record count and the zero-based
                        // index, and only for records actually written. With three records where
                        // the second is skipped, the calls are (3, 0) and (3, 2), so the last
                        // reported index need not be Length - 1.
                        EventBroker.OnImportProgress(pastelCustomers.Length, i);
                    }
                    
                } 
                
 
            }

            // True is returned whenever parsing succeeded, even if every record was skipped
            // because it already existed.
            return true;
        }
        #endregion

    }
}
