// Stand-in for Enterprise Library's Validation Application Block: one broken rule.
namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>One broken rule: its message and the member (Key) it concerns.</summary>
    public class ValidationResult
    {
        /// <summary>Describes a broken rule; <paramref name="validator"/> may be null.</summary>
        public ValidationResult(string message, object target, string key, string tag, Validator validator)
        {
            Message = message;
            Target = target;
            Key = key;
            Tag = tag;
        }

        /// <summary>The text shown to the user.</summary>
        public string Message { get; private set; }

        /// <summary>The object that was validated.</summary>
        public object Target { get; private set; }

        /// <summary>The name of the property or field that broke the rule.</summary>
        public string Key { get; private set; }

        /// <summary>A free label given by whoever made the result.</summary>
        public string Tag { get; private set; }
    }
}
