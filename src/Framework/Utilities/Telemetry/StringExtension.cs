namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    /// <summary>
    ///     String utility methods class extension
    /// </summary>
    internal static class StringExtension
    {
        /// <summary>
        /// Lowercases only the first character, using the current culture; "InvoiceId" becomes
        /// "invoiceId" and the rest of the string is kept as is.
        /// </summary>
        public static string FirstLetterToLower(this string input)
        {
            // Verify the string is not null or empty.
            if (string.IsNullOrEmpty(input))
            {
                // Null and empty strings come back unchanged, so callers get no exception for
                // them.
                return input;
            }

            return char.ToLower(input[0]) + input.Substring(1);
        }
    }
}
