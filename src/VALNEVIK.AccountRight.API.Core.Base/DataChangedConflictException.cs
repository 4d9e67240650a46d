/*
 * Signals a conflict over changed data without adding anything to the base exception; its
 * parameterless constructor leaves the message to the runtime default.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.AccountRight.API.Core.Base
{
    [Serializable]
    public class DataChangedConflictException : AccountRightApiBaseException
    {
        public DataChangedConflictException() { }

        public DataChangedConflictException(string message) : base(message) { }

        public DataChangedConflictException(string message, Exception innerException) : base(message, innerException) { }

        protected DataChangedConflictException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
