// Stand-in for Enterprise Library's Exception Handling Application Block: the policy factory.
using System;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    /// <summary>Builds the <see cref="ExceptionManager"/> for a configuration source.</summary>
    public class ExceptionPolicyFactory
    {
        /// <summary>A factory reading from <paramref name="configurationSource"/>.</summary>
        public ExceptionPolicyFactory(IConfigurationSource configurationSource)
        {
            if (configurationSource == null) throw new ArgumentNullException("configurationSource");
        }

        /// <summary>The manager that applies the exception policies.</summary>
        public ExceptionManager CreateManager()
        {
            return new ExceptionManager();
        }
    }
}
