/*
 * Turns a validation error code into user text. It reads the MessageAttribute on the code's enum
 * member and formats that template with the last meaningful segment of a dotted field path.
 */
using System;
using System.Linq;
using System.Reflection;

namespace VALNEVIK.AccountRight.API.Core.Base
{
    public static class ValidationCodeExtension
    {
        public static string ToMessage(this ValidationErrorCodes errorCode, string fullPath)
        {            
            // The code must be a named member: an undefined value's ToString gives digits,
            // GetMember then returns an empty array, and indexing [0] throws.
            var attr = typeof(ValidationErrorCodes).GetMember(errorCode.ToString())[0].GetCustomAttribute<MessageAttribute>();

            // A member without MessageAttribute yields null, which a ValidationResult then stores
            // as its Message.
            if (attr == null)
            {
                return null;
            }

            var value = attr.Value;

            if (!string.IsNullOrEmpty(fullPath))
            {
                var split = fullPath.Split('.');

                if (split.Any())
                {
                    // A path ending in UID names the segment before it: "Lines.Account.UID" gives
                    // "Account", while "Lines.Amount" gives "Amount".
                    if (split.Length >= 2 && split.LastOrDefault() == "UID")
                    {
                        return string.Format(value, split.Skip(split.Length - 2).First());
                    }

                    return string.Format(value, split.Last());
                }
            }

            // Reached only for a null or empty path, so the template reads with the generic word
            // "Field".
            return string.Format(value, "Field");
        }

        public static Severity GetSeverity(this ValidationErrorCodes errorCodes)
        {
            // Returns Error for every code; the argument is not read.
            return Severity.Error;
        }

        private static T GetCustomAttribute<T>(this MemberInfo mi)
        {
            return (T)mi.GetCustomAttributes(typeof(T), false).FirstOrDefault();
        }
    }
}
