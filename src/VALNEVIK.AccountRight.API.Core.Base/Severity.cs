/*
 * Two severity levels: Error is declared first, so it has the value 0 and is the enum's default.
 */
namespace VALNEVIK.AccountRight.API.Core.Base
{
    public enum Severity
    {
        Error,
        Warning
    }
}
