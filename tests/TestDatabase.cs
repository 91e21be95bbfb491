using System;
using System.Data.Common;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SMSClient.Tests
{
    /// <summary>
    /// Makes the database that the tests' App.config names, from the schema script that ships
    /// with the program. Every test starts on a new one.
    /// </summary>
    internal static class TestDatabase
    {
        internal const string FileName = "test.db";

        internal static void Create()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            File.Delete(FileName);
            Execute(File.ReadAllText(Path.Combine("Database", "SMS.sql")));
        }

        internal static object Execute(string sql)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory("Mono.Data.Sqlite");
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + FileName;
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    return command.ExecuteScalar();
                }
            }
        }
    }
}
