// Stand-in for Enterprise Library's Validation Application Block: how a range bound is applied.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>How one end of a range is checked.</summary>
    public enum RangeBoundaryType
    {
        /// <summary>The bound is not checked.</summary>
        Ignore,
        /// <summary>The bound itself is allowed.</summary>
        Inclusive,
        /// <summary>The bound itself is not allowed.</summary>
        Exclusive
    }
}
