/*
 * Defines the error payload. Error holds a code, name, message, details and severity, serialized
 * by data contract. ErrorList wraps an array of Errors with a fixed notice. ValidationResult pairs
 * one Error with shortcut getters and builds it through Error.CreateError. Its message comes from
 * a custom text or from ToMessage applied to the additional-details path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace VALNEVIK.AccountRight.API.Core.Base
{
    [Serializable]
    [DataContract]
    public class Error
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string AdditionalDetails { get; set; }

        [DataMember]
        public int ErrorCode { get; set; }

        /// <summary>
        /// Nullable, so a serialized Error may carry no severity; every CreateError overload sets
        /// one.
        /// </summary>
        [DataMember]
        public Severity? Severity { get; set; }

        [Obsolete("It's here for backwards compatibility. Should not be used 2014.1 onwards")]
        public static Error CreateError(int code, string description, string propertyName)
        {
            // This overload fixes Name to "ValidationError", puts the description in Message and
            // the property name in AdditionalDetails, and always uses Error severity.
            return new Error { ErrorCode = code, Name = "ValidationError", Message = description, AdditionalDetails = propertyName, Severity = Base.Severity.Error };
        }

        public static Error CreateError(int errorCode, string errorName, string message, string additionalDetails)
        {
            return CreateError(errorCode, errorName, message, additionalDetails, Base.Severity.Error);
        }

        public static Error CreateError(int errorCode, string errorName, string message, string additionalDetails, Severity severity)
        {
            return new Error { ErrorCode = errorCode, Name = errorName, Message = message, AdditionalDetails = additionalDetails, Severity = severity };
        }
    }

    [Serializable]
    [DataContract]
    public class ErrorList
    {
        public ErrorList(IEnumerable<Error> errors)
        {
            // ToArray takes a snapshot, so later changes to the source do not show here; a null
            // argument throws.
            Errors = errors.ToArray();
            Information = "Warning, error messages have not been finalised in this release and may change";
        }

        [DataMember]
        public Error[] Errors { get; set; }

        [DataMember]
        public string Information { get; set; }
    }

    [Serializable]
    public class ValidationResult
    {
        public ValidationResult(Error error)
        {
            Error = error;
        }

        static ValidationResult()
        {
            // Suppressed wraps a null Error, so its ErrorCode, Name and Message getters throw;
            // callers must test Error before reading them.
            Suppressed = new ValidationResult(null);
        }

        public Error Error { get; private set; }
        
        /// <summary>
        /// These getters read through Error on each call and add no state of their own.
        /// </summary>
        public int ErrorCode
        {
            get { return Error.ErrorCode; }
        }

        public string Name
        {
            get { return Error.Name; }
        }

        public string Message
        {
            get { return Error.Message; }
        }

        public static ValidationResult Suppressed { get; private set; }

        [Obsolete("It's here for backwards compatibility. Should not be used 2014.1 onwards")]
        public ValidationResult(ValidationErrorCodes errorCodes, string propertyName)
        {
            propertyName = propertyName ?? "<< Unknown Property Name >>";
            // Message becomes the code's enum name, and the property name, or the placeholder when
            // null, goes to AdditionalDetails.
            Error = Error.CreateError((int)errorCodes, errorCodes.ToString(), propertyName);
            
        }

        public ValidationResult(ValidationErrorCodes errorCode, string additionalDetails, Severity severity)
            : this(errorCode, additionalDetails, severity, null)
        {
        }

        public ValidationResult(ValidationErrorCodes errorCode, string additionalDetails, Severity severity, string customErrorMessage)
        {
            // A non-null custom message wins; otherwise additionalDetails "Lines.Account.UID" with
            // a template "{0} is required" gives "Account is required", and the path is also kept
            // as AdditionalDetails.
            Error = Error.CreateError((int)errorCode, errorCode.ToString(), customErrorMessage ?? errorCode.ToMessage(additionalDetails), additionalDetails, severity);
           
        }
        
    }
}
