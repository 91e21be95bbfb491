// Stand-in for Enterprise Library's Validation Application Block: the numeric range rule.
using System;
using System.Globalization;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>The numeric value must lie within the bounds; null fails.</summary>
    public sealed class RangeValidatorAttribute : ValidatorAttribute
    {
        private readonly double _lower;
        private readonly RangeBoundaryType _lowerType;
        private readonly double _upper;
        private readonly RangeBoundaryType _upperType;

        /// <summary>Bounds applied as their boundary types say.</summary>
        public RangeValidatorAttribute(double lowerBound, RangeBoundaryType lowerBoundType, double upperBound, RangeBoundaryType upperBoundType)
        {
            _lower = lowerBound;
            _lowerType = lowerBoundType;
            _upper = upperBound;
            _upperType = upperBoundType;
        }

        internal override string DefaultMessage
        {
            get { return "The value is out of range."; }
        }

        internal override bool IsValid(object value)
        {
            if (value == null) return false;
            return InRange(Convert.ToDouble(value, CultureInfo.InvariantCulture), _lower, _lowerType, _upper, _upperType);
        }
    }
}
