/*
 * Defines the API's exception types. A serializable base type has subclasses that mostly carry a
 * fixed user-facing message, so callers can catch the base type or one specific failure. Every
 * subclass chains a protected SerializationInfo constructor to the base so instances can be
 * rebuilt after serialization. Only the unexpected-exception wrapper adds fields. It writes them
 * in GetObjectData and reads them back in its serialization constructor under the same keys.
 * MessageAttribute holds a text template that ValidationCodeExtension.ToMessage reads from enum
 * members.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace VALNEVIK.AccountRight.API.Core.Base
{
    /// <summary>
    /// Root of every exception type in these files, so catching it also catches the subclasses.
    /// </summary>
    [Serializable]
    public class AccountRightApiBaseException : Exception
    {
        public AccountRightApiBaseException() { }

        public AccountRightApiBaseException(string errorMessage)
            : base(errorMessage) { }

        public AccountRightApiBaseException(string errorMessage, Exception innerException)
            : base(errorMessage, innerException) { }

        /// <summary>
        /// Used by the runtime when an instance is deserialized; each subclass chains to it.
        /// </summary>
        protected AccountRightApiBaseException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }

    /// <summary>
    /// Records an exception that was not handled as two strings rather than the exception object,
    /// so serializing the wrapper does not depend on the wrapped type.
    /// </summary>
    [Serializable]
    public class AccountRightApiUnexpectedExceptionException : AccountRightApiBaseException
    {
        /// <summary>
        /// The message is always the fixed ErrorMessage and the wrapped exception is not set as
        /// InnerException; a null argument leaves both properties null.
        /// </summary>
        public AccountRightApiUnexpectedExceptionException(Exception unexpectedException)
            : base(ErrorMessage)
        {
            if (unexpectedException != null)
            {
                UnexpectedExceptionType = unexpectedException.GetType().FullName;
                UnexpectedExceptionToString = unexpectedException.ToString();
            }
        }

        public string UnexpectedExceptionType { get; private set; }

        public string UnexpectedExceptionToString { get; private set; }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        protected AccountRightApiUnexpectedExceptionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // These keys must match the ones written in GetObjectData, or the properties come back
            // missing or deserialization fails.
            UnexpectedExceptionType = info.GetString("UnexpectedExceptionType");
            UnexpectedExceptionToString = info.GetString("UnexpectedExceptionToString");
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("UnexpectedExceptionType", UnexpectedExceptionType);
            info.AddValue("UnexpectedExceptionToString", UnexpectedExceptionToString);
            // The base call adds the standard exception fields such as message and stack trace
            // after the two custom values.
            base.GetObjectData(info, context);
        }

        public override string ToString()
        {
            var publicToString = base.ToString();
            // The placeholders are not in argument order: {1} is the recorded type name, {2} its
            // ToString text, and {0} this wrapper's own base ToString, which is printed last.
            return string.Format(
                "An Unexpected Exception of type '{1}' was thrown with the following details:\nDetails : {2}\nBase Details : {0}",
                publicToString, UnexpectedExceptionType, UnexpectedExceptionToString);
        }

        private const string ErrorMessage =
            @"An exception was thrown that was not handled correctly. If this situation persists please contact apisupport@vendor.example for further assistance.";
    }

    /// <summary>
    /// Carries a fixed message; callers can pass the cause as the inner exception.
    /// </summary>
    [Serializable]
    public class AccountRightNotInstalledException : AccountRightApiBaseException
    {
        public AccountRightNotInstalledException()
            : base(ErrorMessage) { }

        public AccountRightNotInstalledException(Exception innerException)
            : base(ErrorMessage, innerException) { }

        protected AccountRightNotInstalledException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        private const string ErrorMessage =
            @"The version of AccountRight required to service this request is not installed. Please inform your Administrator to install all required versions.";
    }

    /// <summary>
    /// Value is used as a format string by ToMessage, so a {0} in it is replaced by a field name
    /// taken from a dotted path.
    /// </summary>
    public class MessageAttribute : Attribute
    {
        public string Value { get; private set; }

        public MessageAttribute(string value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Marked obsolete, so any code that references it gets a compiler warning.
    /// </summary>
    [Serializable]
    [Obsolete("Only required for backward compatibility support of 2013.2")]
    public class CompanyFileIsReadOnlyException : AccountRightApiBaseException
    {
        public CompanyFileIsReadOnlyException()
            : base(ErrorMessage) { }

        public CompanyFileIsReadOnlyException(Exception innerException)
            : base(ErrorMessage, innerException) { }

        protected CompanyFileIsReadOnlyException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }


        private const string ErrorMessage =
            @"The requested Company File is 'Checked-Out' and cannot be accessed at this moment in time.";
    }

    /// <summary>
    /// Unlike the fixed-message subclasses, this one takes its message from the caller and has no
    /// parameterless constructor.
    /// </summary>
    [Serializable]
    public class InvalidDataMappingException : AccountRightApiBaseException
    {
        public InvalidDataMappingException(string message) : base(message) { }

        public InvalidDataMappingException(string message, Exception innerException) : base(message, innerException) { }

        protected InvalidDataMappingException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class ResourceNotSupportedException : AccountRightApiBaseException
    {
        public ResourceNotSupportedException()
            : base(ErrorMessage)
        {
        }


        public ResourceNotSupportedException(Exception innerException)
            : base(ErrorMessage, innerException) { }

        protected ResourceNotSupportedException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }


        private const string ErrorMessage =
            @"The requested resource is not supported for this version of the CompanyFile. ";
    }

    [Serializable]
    public class ServerTemporarilyUnavailableException : AccountRightApiBaseException
    {
        public ServerTemporarilyUnavailableException()
            : base(ErrorMessage) { }

        public ServerTemporarilyUnavailableException(Exception innerException)
            : base(ErrorMessage, innerException) { }

        protected ServerTemporarilyUnavailableException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// The message tells the caller to retry, unlike the other fixed messages here.
        /// </summary>
        private const string ErrorMessage =
            @"The server required to process this request is temporarily unavailable. Please retry the request later.";
    }

}
