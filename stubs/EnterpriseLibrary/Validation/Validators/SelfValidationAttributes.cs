// Stand-in for Enterprise Library's Validation Application Block: self validation markers.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>Marks a class whose [SelfValidation] methods Validate must call.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class HasSelfValidationAttribute : Attribute
    {
    }

    /// <summary>Marks a method <c>void M(ValidationResults results)</c>, of any access, that checks the object itself.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class SelfValidationAttribute : Attribute
    {
    }
}
