/*
 * Turns each command-line argument into a validation result, throws and catches them together as a
 * ValidationException, and writes the caught exception's errors to standard output as a JSON error
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;
using VALNEVIK.AccountRight.API.Core.Base;

// Each argument is Code=Field.Path; prints the API's JSON error list for them.
var results = new List<ValidationResult>();
foreach (var argument in args)
{
    // Splitting at the first '=' only keeps any later '=' inside the path, and an argument with no
    // '=' yields a single part and so a null path.
    var parts = argument.Split('=', 2);
    if (!Enum.IsDefined(typeof(ValidationErrorCodes), parts[0]))
    {
        Console.Error.WriteLine($"'{parts[0]}' is not a ValidationErrorCodes name");
        // Exit code 1 marks an unknown code name; nothing is written to standard output in that
        // case.
        return 1;
    }
    results.Add(new ValidationResult(Enum.Parse<ValidationErrorCodes>(parts[0]), parts.Length > 1 ? parts[1] : null, Severity.Error));
}

try
{
    throw new ValidationException(results);
}
catch (ValidationException exception)
{
    using var output = Console.OpenStandardOutput();
    new DataContractJsonSerializer(typeof(ErrorList)).WriteObject(output, new ErrorList(exception.ValidationResults.Select(r => r.Error)));
    Console.WriteLine();
}
return 0;
