/*
 * Declares a callback taking an exception and a policy name and returning a bool.
 */
using System;

namespace Obvobex.Altrix.Services.Utilities
{
    public delegate bool HandleExceptionHandler(Exception e, string policyName);
}
