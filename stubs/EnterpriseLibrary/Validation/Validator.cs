// Stand-in for Enterprise Library's Validation Application Block: the validator base class.
namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>One rule checked against one value.</summary>
    public abstract class Validator
    {
        /// <summary>Sets the message reported when the rule is broken.</summary>
        protected Validator(string messageTemplate)
        {
            MessageTemplate = messageTemplate;
        }

        /// <summary>The message reported when the rule is broken.</summary>
        public string MessageTemplate { get; private set; }

        /// <summary>True when <paramref name="value"/> keeps the rule.</summary>
        internal abstract bool IsValid(object value);
    }
}
