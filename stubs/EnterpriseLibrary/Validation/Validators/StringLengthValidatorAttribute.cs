// Stand-in for Enterprise Library's Validation Application Block: the string length rule.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>The value's length must lie within the bounds; null counts as length 0.</summary>
    public sealed class StringLengthValidatorAttribute : ValidatorAttribute
    {
        private readonly int _lower;
        private readonly RangeBoundaryType _lowerType;
        private readonly int _upper;
        private readonly RangeBoundaryType _upperType;

        /// <summary>At most <paramref name="upperBound"/> characters; no lower bound.</summary>
        public StringLengthValidatorAttribute(int upperBound)
            : this(0, RangeBoundaryType.Ignore, upperBound, RangeBoundaryType.Inclusive)
        {
        }

        /// <summary>From <paramref name="lowerBound"/> to <paramref name="upperBound"/> characters, both included.</summary>
        public StringLengthValidatorAttribute(int lowerBound, int upperBound)
            : this(lowerBound, RangeBoundaryType.Inclusive, upperBound, RangeBoundaryType.Inclusive)
        {
        }

        /// <summary>Bounds applied as their boundary types say.</summary>
        public StringLengthValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            _lower = lowerBound;
            _lowerType = lowerBoundType;
            _upper = upperBound;
            _upperType = upperBoundType;
        }

        internal override string DefaultMessage
        {
            get { return "The length of the value is out of range."; }
        }

        internal override bool IsValid(object value)
        {
            int length = value == null ? 0 : Convert.ToString(value).Length;
            return InRange(length, _lower, _lowerType, _upper, _upperType);
        }
    }
}
