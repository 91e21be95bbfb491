// Stand-in for Enterprise Library's Validation Application Block: the list of broken rules.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>The rules an object broke; empty when it is valid.</summary>
    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> _results = new List<ValidationResult>();

        /// <summary>True when no rule was broken.</summary>
        public bool IsValid
        {
            get { return _results.Count == 0; }
        }

        /// <summary>The number of broken rules.</summary>
        public int Count
        {
            get { return _results.Count; }
        }

        /// <summary>Records a broken rule.</summary>
        public void AddResult(ValidationResult validationResult)
        {
            _results.Add(validationResult);
        }

        /// <inheritdoc/>
        public IEnumerator<ValidationResult> GetEnumerator()
        {
            return _results.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
