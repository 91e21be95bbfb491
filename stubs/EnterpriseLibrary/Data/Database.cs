// Stand-in for Enterprise Library's Data Access Application Block: the Database class.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>
    /// A database reached through an ADO.NET provider (SQLite here). Every Execute opens its own
    /// connection and closes it before returning, so the database file is never left open.
    /// The few SQL Server constructs SQLite lacks are rewritten just before a command runs;
    /// the command itself keeps the text the caller gave it.
    /// </summary>
    public class Database
    {
        #region SQL Server to SQLite rewrites

        // "[X] int IDENTITY(1,1)": only exactly INTEGER PRIMARY KEY auto-numbers in SQLite.
        private static readonly Regex IdentityColumn = new Regex(
            @"\b(?:big)?int\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", RegexOptions.IgnoreCase);

        // "ALTER TABLE [X] ADD PRIMARY KEY ([col]);": the identity column already is the key.
        private static readonly Regex AddPrimaryKey = new Regex(
            @"^\s*ALTER\s+TABLE\s+(?:\[[^\]]+\]|\S+)\s+ADD\s+PRIMARY\s+KEY\s*\([^)]*\)\s*;?\s*$", RegexOptions.IgnoreCase);

        // "INSERT ... VALUES (...) SELECT SCOPE_IDENTITY();" becomes two statements.
        private static readonly Regex ScopeIdentity = new Regex(
            @";?\s*SELECT\s+(?:SCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY)", RegexOptions.IgnoreCase);

        #endregion

        // Commands made by GetStoredProcCommand: Mono's SQLite command refuses
        // CommandType.StoredProcedure, so they are plain text commands remembered here.
        private static readonly ConditionalWeakTable<DbCommand, object> StoredProcCommands = new ConditionalWeakTable<DbCommand, object>();

        private static readonly string[] CredentialKeys = { "password", "pwd", "user id", "uid", "user", "username", "user name" };

        private readonly DbProviderFactory _factory;
        private readonly string _providerConnectionString;

        internal Database(string connectionString, DbProviderFactory factory)
        {
            if (connectionString == null) throw new ArgumentNullException("connectionString");
            if (factory == null) throw new ArgumentNullException("factory");
            _factory = factory;
            _providerConnectionString = ToProviderConnectionString(connectionString);
            ConnectionStringWithoutCredentials = RemoveCredentials(connectionString);
        }

        /// <summary>
        /// The connection string as configured (Data Source first, backslashes kept),
        /// less any password or user id.
        /// </summary>
        public string ConnectionStringWithoutCredentials { get; private set; }

        /// <summary>A new, closed connection to this database.</summary>
        public DbConnection CreateConnection()
        {
            DbConnection connection = _factory.CreateConnection();
            connection.ConnectionString = _providerConnectionString;
            return connection;
        }

        /// <summary>A command that runs <paramref name="query"/> as SQL text.</summary>
        public DbCommand GetSqlStringCommand(string query)
        {
            DbCommand command = _factory.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = query;
            return command;
        }

        /// <summary>
        /// A command for a stored procedure. SQLite has none: it runs as
        /// <c>SELECT * FROM [name]</c> on a view of that name, which the schema ships.
        /// </summary>
        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            DbCommand command = GetSqlStringCommand(storedProcedureName);
            StoredProcCommands.Add(command, null);
            return command;
        }

        /// <summary>Adds an input parameter; null becomes DBNull and a missing '@' is added.</summary>
        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name.StartsWith("@") || name.StartsWith(":") || name.StartsWith("$") ? name : "@" + name;
            parameter.DbType = dbType;
            parameter.Direction = ParameterDirection.Input;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        /// <summary>Runs the command and returns every result set it gives.</summary>
        public DataSet ExecuteDataSet(DbCommand command)
        {
            return Run(command, new DataSet(), delegate (DbCommand c)
            {
                DataSet dataSet = new DataSet();
                DbDataAdapter adapter = _factory.CreateDataAdapter();
                adapter.SelectCommand = c;
                adapter.Fill(dataSet);
                adapter.SelectCommand = null;
                return dataSet;
            });
        }

        /// <summary>Runs the command and returns the number of rows it changed.</summary>
        public int ExecuteNonQuery(DbCommand command)
        {
            return Run(command, 0, c => c.ExecuteNonQuery());
        }

        /// <summary>Runs the command and returns the first column of its first row.</summary>
        public object ExecuteScalar(DbCommand command)
        {
            return Run(command, null, c => c.ExecuteScalar());
        }

        #region Helpers

        /// <summary>
        /// Opens a connection, runs the rewritten command on it and closes it again. A command
        /// that rewrites to nothing returns <paramref name="noOpResult"/> without running.
        /// </summary>
        private T Run<T>(DbCommand command, T noOpResult, Func<DbCommand, T> action)
        {
            if (command == null) throw new ArgumentNullException("command");
            string originalText = command.CommandText;
            object unused;
            bool storedProc = StoredProcCommands.TryGetValue(command, out unused);

            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                string sql = storedProc ? ViewQuery(command) : Rewrite(originalText);
                if (sql == null)
                    return noOpResult;

                try
                {
                    command.Connection = connection;
                    command.CommandText = sql;
                    return action(command);
                }
                finally
                {
                    command.Connection = null;
                    command.CommandText = originalText;
                }
            }
        }

        /// <summary>Turns SQL Server-only constructs into SQLite's; null means "run nothing".</summary>
        private static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            if (AddPrimaryKey.IsMatch(sql)) return null;
            sql = IdentityColumn.Replace(sql, "INTEGER PRIMARY KEY AUTOINCREMENT");
            return ScopeIdentity.Replace(sql, "; SELECT last_insert_rowid()");
        }

        /// <summary>"SELECT * FROM [view]" for a stored procedure's name.</summary>
        private static string ViewQuery(DbCommand command)
        {
            string view = command.CommandText.Trim();
            return "SELECT * FROM " + (view.StartsWith("[") ? view : "[" + view + "]");
        }

        /// <summary>
        /// The configured string with '\' in Data Source turned into this system's separator. A
        /// missing file fails to open, as with SQL Server Compact, rather than being made empty.
        /// </summary>
        private static string ToProviderConnectionString(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            builder["FailIfMissing"] = true;
            object dataSource;
            if (Path.DirectorySeparatorChar != '\\' && builder.TryGetValue("Data Source", out dataSource) && dataSource != null)
                builder["Data Source"] = dataSource.ToString().Replace('\\', Path.DirectorySeparatorChar);
            return builder.ConnectionString;
        }

        /// <summary>Drops password and user id parts, keeping the rest exactly as written.</summary>
        private static string RemoveCredentials(string connectionString)
        {
            List<string> kept = new List<string>();
            foreach (string part in connectionString.Split(';'))
            {
                int equals = part.IndexOf('=');
                string key = (equals < 0 ? part : part.Substring(0, equals)).Trim().ToLowerInvariant();
                if (Array.IndexOf(CredentialKeys, key) < 0)
                    kept.Add(part);
            }
            return string.Join(";", kept);
        }

        #endregion
    }
}
