/*
 * Checks the API's exception types in three ways. Each failure type must be catchable as
 * AccountRightApiBaseException and keep its expected message and inner exception. The
 * unexpected-exception wrapper must record the wrapped exception's type name and text. Validation
 * and unexpected exceptions must come back intact from a DataContractSerializer round trip. Caught
 * throws and catches through the base type, so any type not deriving from it escapes the helper
 * and fails the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

namespace VALNEVIK.AccountRight.API.Core.Base.Tests
{
    public class ExceptionTests
    {
#pragma warning disable CS0618
        [Fact]
        public void EachApiFailureIsCaughtAsTheBaseException()
        {
            var inner = new InvalidOperationException("inner");
            // These four types take only an inner exception and carry a fixed message, which
            // Assert.Equal compares character for character, including the trailing space in the
            // resource-not-supported text.
            var fixedMessages = new (AccountRightApiBaseException Exception, string Message)[]
            {
                (new AccountRightNotInstalledException(inner), "The version of AccountRight required to service this request is not installed. Please inform your Administrator to install all required versions."),
                (new CompanyFileIsReadOnlyException(inner), "The requested Company File is 'Checked-Out' and cannot be accessed at this moment in time."),
                (new ResourceNotSupportedException(inner), "The requested resource is not supported for this version of the CompanyFile. "),
                (new ServerTemporarilyUnavailableException(inner), "The server required to process this request is temporarily unavailable. Please retry the request later."),
            };

            foreach (var (exception, message) in fixedMessages)
            {
                var caught = Caught(exception);
                Assert.Equal(message, caught.Message);
                Assert.Same(inner, caught.InnerException);
            }

            // These two types take their message directly instead of an inner exception, so only
            // the pass-through of that message is checked.
            Assert.Equal("mapping", Caught(new InvalidDataMappingException("mapping")).Message);
            Assert.Equal("changed", Caught(new DataChangedConflictException("changed")).Message);
        }
#pragma warning restore CS0618

        [Fact]
        public void AnUnexpectedExceptionKeepsTheWrappedExceptionsTypeAndDetails()
        {
            var wrapped = new InvalidOperationException("disk gone");

            var exception = new AccountRightApiUnexpectedExceptionException(wrapped);

            Assert.Equal("System.InvalidOperationException", exception.UnexpectedExceptionType);
            Assert.Equal(wrapped.ToString(), exception.UnexpectedExceptionToString);
            // The expected text is a header naming the wrapped type, a newline, then "Details : "
            // followed by the wrapped exception's own ToString; StartsWith allows anything after
            // that.
            Assert.StartsWith("An Unexpected Exception of type 'System.InvalidOperationException' was thrown with the following details:\nDetails : " + wrapped, exception.ToString());
        }

        [Fact]
        public void ExceptionsComeBackWholeFromASerializationRoundTrip()
        {
            // NotFound with path Invoice.Customer.UID should come back as code 150, name NotFound
            // and message "Customer not found", so the derived error fields must survive
            // serialization, not only the stored inputs.
            var validation = RoundTrip(new ValidationException(new[]
            {
                new ValidationResult(ValidationErrorCodes.NotFound, "Invoice.Customer.UID", Severity.Warning),
            }));
            var unexpected = RoundTrip(new AccountRightApiUnexpectedExceptionException(new InvalidOperationException("disk gone")));

            var error = validation.ValidationResults.Single().Error;
            Assert.Equal(150, error.ErrorCode);
            Assert.Equal("NotFound", error.Name);
            Assert.Equal("Customer not found", error.Message);
            Assert.Equal("Invoice.Customer.UID", error.AdditionalDetails);
            Assert.Equal(Severity.Warning, error.Severity);
            Assert.Equal("System.InvalidOperationException", unexpected.UnexpectedExceptionType);
            // StartsWith tolerates any text the exception's ToString adds after its type and
            // message.
            Assert.StartsWith("System.InvalidOperationException: disk gone", unexpected.UnexpectedExceptionToString);
        }

        private static AccountRightApiBaseException Caught(Exception exception)
        {
            try
            {
                // Only an AccountRightApiBaseException reaches the catch below; any other type
                // propagates out of the helper and fails the calling test.
                throw exception;
            }
            catch (AccountRightApiBaseException caught)
            {
                return caught;
            }
        }

        private static T RoundTrip<T>(T value)
        {
            // List<Error> is registered as a known type so the serializer can write and read it
            // where it sits behind a less specific declared type.
            var serializer = new DataContractSerializer(typeof(T), new[] { typeof(List<Error>) });
            var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            // The stream must be rewound before reading, or ReadObject would start at the end and
            // find no data.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }
    }
}
