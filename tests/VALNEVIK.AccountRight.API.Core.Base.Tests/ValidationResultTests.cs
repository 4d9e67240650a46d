/*
 * Pins down how a ValidationResult turns a ValidationErrorCodes value and a field path into an
 * Error: numeric code, name, generated message, details and severity. Further tests cover the JSON
 * shape of an ErrorList, how ToMessage picks a field name from a path, a caller's own message, and
 * the older two-argument constructor.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using Xunit;

namespace VALNEVIK.AccountRight.API.Core.Base.Tests
{
    public class ValidationResultTests
    {
        [Fact]
        public void DescribesAValidationFailureFromItsCode()
        {
            // Required should map to code 100, and the message names Date, the last path segment,
            // rather than the whole path.
            var error = new ValidationResult(ValidationErrorCodes.Required, "Invoice.Date", Severity.Warning).Error;

            Assert.Equal(100, error.ErrorCode);
            Assert.Equal("Required", error.Name);
            Assert.Equal("Date is required", error.Message);
            Assert.Equal("Invoice.Date", error.AdditionalDetails);
            Assert.Equal(Severity.Warning, error.Severity);
        }

        [Fact]
        public void ReportsTheErrorsOfAValidationExceptionAsAnErrorListInJson()
        {
            var exception = new ValidationException(new[]
            {
                new ValidationResult(ValidationErrorCodes.NotFound, "Invoice.Customer.UID", Severity.Error),
            });

            var stream = new MemoryStream();
            new DataContractJsonSerializer(typeof(ErrorList)).WriteObject(stream, new ErrorList(exception.ValidationResults.Select(r => r.Error)));
            var json = Encoding.UTF8.GetString(stream.ToArray());

            // Each member is checked on its own, so the test does not depend on the order in which
            // the serializer writes members.
            Assert.Contains("\"AdditionalDetails\":\"Invoice.Customer.UID\"", json);
            Assert.Contains("\"ErrorCode\":150", json);
            Assert.Contains("\"Message\":\"Customer not found\"", json);
            Assert.Contains("\"Name\":\"NotFound\"", json);
            // Severity.Error is written as its underlying number, 0, because
            // DataContractJsonSerializer writes enum values as integers.
            Assert.Contains("\"Severity\":0", json);
            // Besides the errors, the list carries a fixed Information text.
            Assert.Contains("\"Information\":\"Warning, error messages have not been finalised in this release and may change\"", json);
        }

        [Fact]
        public void ToMessageNamesTheFieldThePathPointsAt()
        {
            // Expected mappings: NotFound names Customer for Invoice.Customer.UID and UID for a
            // bare UID, a null path falls back to the word Field, and InternalError produces no
            // message at all.
            Assert.Equal("Customer not found", ValidationErrorCodes.NotFound.ToMessage("Invoice.Customer.UID"));
            Assert.Equal("UID not found", ValidationErrorCodes.NotFound.ToMessage("UID"));
            Assert.Equal("Field is required", ValidationErrorCodes.Required.ToMessage(null));
            Assert.Null(ValidationErrorCodes.InternalError.ToMessage("Invoice.Date"));
        }

        [Fact]
        public void ACustomMessageWinsOverTheCodesMessage()
        {
            // The fourth argument replaces the message that ToMessage would otherwise build, which
            // here would be "Date is required".
            var result = new ValidationResult(ValidationErrorCodes.Required, "Invoice.Date", Severity.Error, "Give the invoice a date");

            Assert.Equal("Give the invoice a date", result.Message);
        }

#pragma warning disable CS0618
        [Fact]
        public void TheObsoleteConstructorKeepsIts2013Shape()
        {
            // The two-argument form uses the fixed name ValidationError and the bare code name as
            // its message, and a null path becomes a placeholder text in AdditionalDetails.
            var named = new ValidationResult(ValidationErrorCodes.Required, "Date").Error;
            var unnamed = new ValidationResult(ValidationErrorCodes.Required, null).Error;

            Assert.Equal(100, named.ErrorCode);
            Assert.Equal("ValidationError", named.Name);
            Assert.Equal("Required", named.Message);
            Assert.Equal("Date", named.AdditionalDetails);
            Assert.Equal("<< Unknown Property Name >>", unnamed.AdditionalDetails);
        }
#pragma warning restore CS0618
    }
}
