// Stand-in for Microsoft SQL Server Compact's SqlCeEngine (System.Data.SqlServerCe).
// The program's database is one SQLite file, so Verify, Repair and Upgrade work on that file
// through the Mono.Data.Sqlite provider that Mono's machine.config registers.
using System;
using System.Data.Common;
using System.IO;

namespace System.Data.SqlServerCe
{
    public enum VerifyOption
    {
        Default,
        Enhanced
    }

    public enum RepairOption
    {
        DeleteCorruptedRows,
        RecoverAllPossibleRows,
        RecoverAllOrFail,
        RecoverCorruptedRows
    }

    public class SqlCeEngine : IDisposable
    {
        private readonly string _ConnectionString;

        public SqlCeEngine(string connectionString)
        {
            // Data Source is written with backslashes in the program's config.
            _ConnectionString = connectionString.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Runs SQLite's integrity check (quick_check for the default option).
        /// </summary>
        public bool Verify(VerifyOption option)
        {
            try
            {
                string pragma = option == VerifyOption.Enhanced ? "PRAGMA integrity_check;" : "PRAGMA quick_check;";
                return "ok".Equals(Convert.ToString(Run(pragma, true)), StringComparison.OrdinalIgnoreCase);
            }
            catch (DbException)
            {
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the file, keeping every row that can still be read.
        /// </summary>
        public void Repair(string connectionString, RepairOption option)
        {
            Run("REINDEX; VACUUM;", false);
        }

        /// <summary>
        /// Rewrites the file in the current SQLite format.
        /// </summary>
        public void Upgrade()
        {
            Run("VACUUM;", false);
        }

        public void Dispose()
        {
        }

        private object Run(string sql, bool scalar)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory("Mono.Data.Sqlite");
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = _ConnectionString;
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    return scalar ? command.ExecuteScalar() : command.ExecuteNonQuery();
                }
            }
        }
    }
}
