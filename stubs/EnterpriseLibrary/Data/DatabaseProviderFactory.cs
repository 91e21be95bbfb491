// Stand-in for Enterprise Library's Data Access Application Block: builds the configured Database.
using System;
using System.Configuration;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>Creates <see cref="Database"/> objects from the program's config file.</summary>
    public class DatabaseProviderFactory
    {
        /// <summary>
        /// Reads <c>dataConfiguration/@defaultDatabase</c>, looks that name up under
        /// connectionStrings and hands on to the ADO.NET provider its providerName names.
        /// </summary>
        public Database CreateDefault()
        {
            DatabaseSettings settings = ConfigurationManager.GetSection(DatabaseSettings.SectionName) as DatabaseSettings;
            if (settings == null || string.IsNullOrEmpty(settings.DefaultDatabase))
                throw new InvalidOperationException("The config file has no dataConfiguration section with a defaultDatabase.");

            ConnectionStringSettings entry = ConfigurationManager.ConnectionStrings[settings.DefaultDatabase];
            if (entry == null)
                throw new InvalidOperationException(string.Format("The connection string '{0}' is not in the config file.", settings.DefaultDatabase));
            if (string.IsNullOrEmpty(entry.ProviderName))
                throw new InvalidOperationException(string.Format("The connection string '{0}' has no providerName.", entry.Name));

            return new Database(entry.ConnectionString, DbProviderFactories.GetFactory(entry.ProviderName));
        }
    }
}
