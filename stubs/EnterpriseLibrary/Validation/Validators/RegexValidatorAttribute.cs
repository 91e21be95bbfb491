// Stand-in for Enterprise Library's Validation Application Block: the regular expression rule.
using System;
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// The value must contain a match of the pattern (Regex.IsMatch); null counts as "".
    /// </summary>
    public sealed class RegexValidatorAttribute : ValidatorAttribute
    {
        private readonly string _pattern;

        /// <summary>A rule that the value matches <paramref name="pattern"/>.</summary>
        public RegexValidatorAttribute(string pattern)
        {
            _pattern = pattern;
        }

        internal override string DefaultMessage
        {
            get { return "The value does not match the pattern."; }
        }

        internal override bool IsValid(object value)
        {
            return Regex.IsMatch(value == null ? "" : Convert.ToString(value), _pattern);
        }
    }
}
