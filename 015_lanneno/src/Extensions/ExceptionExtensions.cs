/*
 * Joins the messages of an exception and its inner chain into one string, outermost first.
 */
using System;

namespace lanneno.Extensions
{
    public static class ExceptionExtensions
    {
        public static string ToFullString(this Exception ex, int maxSteps = 5)
        {
            string val = "";
            Exception parentException = ex;
            while (maxSteps > 0 && parentException != null)
            {
                // Each message gets a leading space, so the result starts with one; it is empty
                // for a null ex or maxSteps 0.
                val = val + " " + parentException.Message;
                // With the default of 5, at most the outer exception and four inner ones are
                // included.
                maxSteps -= 1;
                parentException = parentException.InnerException;
            }
            return val;
        }
    }
}
