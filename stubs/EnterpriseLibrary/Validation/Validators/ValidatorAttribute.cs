// Stand-in for Enterprise Library's Validation Application Block: the base of the rule attributes.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>A rule put on a property or field; <see cref="Validation.Validate{T}"/> checks it.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
    public abstract class ValidatorAttribute : Attribute
    {
        /// <summary>The message reported, as written, when the rule is broken.</summary>
        public string MessageTemplate { get; set; }

        /// <summary>Message used when no MessageTemplate is given.</summary>
        internal abstract string DefaultMessage { get; }

        /// <summary>True when <paramref name="value"/> keeps the rule.</summary>
        internal abstract bool IsValid(object value);

        internal Validator CreateValidator()
        {
            return new RuleValidator(MessageTemplate ?? DefaultMessage, IsValid);
        }

        /// <summary>Checks <paramref name="value"/> against two bounds, each applied as its type says.</summary>
        internal static bool InRange(double value, double lower, RangeBoundaryType lowerType, double upper, RangeBoundaryType upperType)
        {
            bool lowerOk = lowerType == RangeBoundaryType.Ignore
                || (lowerType == RangeBoundaryType.Inclusive ? value >= lower : value > lower);
            bool upperOk = upperType == RangeBoundaryType.Ignore
                || (upperType == RangeBoundaryType.Inclusive ? value <= upper : value < upper);
            return lowerOk && upperOk;
        }

        /// <summary>A validator whose rule is a delegate.</summary>
        private sealed class RuleValidator : Validator
        {
            private readonly Func<object, bool> _rule;

            internal RuleValidator(string messageTemplate, Func<object, bool> rule)
                : base(messageTemplate)
            {
                _rule = rule;
            }

            internal override bool IsValid(object value)
            {
                return _rule(value);
            }
        }
    }
}
