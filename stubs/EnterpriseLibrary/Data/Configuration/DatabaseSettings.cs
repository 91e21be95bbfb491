// Stand-in for Enterprise Library's Data Access Application Block: the dataConfiguration section.
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Configuration
{
    /// <summary>
    /// The <c>dataConfiguration</c> section: names the connection string that
    /// <see cref="DatabaseProviderFactory.CreateDefault"/> uses.
    /// </summary>
    public class DatabaseSettings : ConfigurationSection
    {
        /// <summary>The section's name in the program's config file.</summary>
        public const string SectionName = "dataConfiguration";

        /// <summary>Name of an entry under connectionStrings.</summary>
        [ConfigurationProperty("defaultDatabase", IsRequired = true)]
        public string DefaultDatabase
        {
            get { return (string)this["defaultDatabase"]; }
            set { this["defaultDatabase"] = value; }
        }
    }
}
