// Stand-in for Enterprise Library's Validation Application Block: combining a member's rules.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>How the rules of one member are combined.</summary>
    public enum CompositionType
    {
        /// <summary>Every rule must pass; each broken rule is reported.</summary>
        And,
        /// <summary>One rule passing is enough; otherwise one result with the composition's message.</summary>
        Or
    }

    /// <summary>Combines the other rule attributes on the same property or field.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public sealed class ValidatorCompositionAttribute : Attribute
    {
        /// <summary>Combines the member's rules as <paramref name="compositionType"/> says.</summary>
        public ValidatorCompositionAttribute(CompositionType compositionType)
        {
            CompositionType = compositionType;
        }

        /// <summary>And or Or.</summary>
        public CompositionType CompositionType { get; private set; }

        /// <summary>The message reported, as written, when an Or composition fails.</summary>
        public string MessageTemplate { get; set; }
    }
}
