// Stand-in for Enterprise Library's Common block: configuration sources.
namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>Where the blocks read their settings from.</summary>
    public interface IConfigurationSource
    {
    }

    /// <summary>Hands out the program's own configuration source.</summary>
    public static class ConfigurationSourceFactory
    {
        /// <summary>The source backed by the program's config file.</summary>
        public static IConfigurationSource Create()
        {
            return new SystemConfigurationSource();
        }

        private sealed class SystemConfigurationSource : IConfigurationSource
        {
        }
    }
}
