using System;

namespace VALNEVIK.Huxley.Utilities.Context
{
    public static class StringExtensions
    {
        /// <summary>
        /// Cloud company files are named "CLOUD:" followed by the file's id.
        /// </summary>
        public static bool IsCloudFile(this string companyFileName)
        {
            return companyFileName != null && companyFileName.StartsWith("CLOUD:", StringComparison.OrdinalIgnoreCase);
        }
    }
}
