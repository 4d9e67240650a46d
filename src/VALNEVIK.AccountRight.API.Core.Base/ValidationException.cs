/*
 * Carries a set of validation results as an exception. Serialization stores only each result's
 * Error, as a list under the key ValidationErrors. Deserialization wraps each stored Error in a
 * new ValidationResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
namespace VALNEVIK.AccountRight.API.Core.Base
{
    [Serializable]
    public class ValidationException : AccountRightApiBaseException
    {
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        protected ValidationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            var errors = (IList<Error>)info.GetValue("ValidationErrors", typeof(IList<Error>));
            // Select is deferred, so new ValidationResult objects are created each time
            // ValidationResults is enumerated.
            ValidationResults = errors.Select(error => new ValidationResult(error));
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // ToList forces the sequence now, so the serialized list holds the Errors as they are
            // at this moment.
            var validationErrors = ValidationResults.Select(x => x.Error).ToList();
            info.AddValue("ValidationErrors", validationErrors, typeof(IList<Error>));
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// The sequence is stored as given, without copying, and the message is left at the runtime
        /// default.
        /// </summary>
        public ValidationException(IEnumerable<ValidationResult> validationResults)
        {
            ValidationResults = validationResults;
        }

        public IEnumerable<ValidationResult> ValidationResults { get; private set; }
    }
}
