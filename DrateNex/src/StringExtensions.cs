/*
 * Case-insensitive ordinal string checks as extension methods.
 */
using System;

namespace DrateNex {
    public static class StringExtensions {
        public static bool EqualsIgnoreCase(this string str, string input) {
            // A null input returns false; a null str throws.
            return input != null &&
                str.Equals(input, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A null input is not guarded here, so IndexOf throws.
        /// </summary>
        public static bool ContainsIgnoreCase(this string str, string input) {
            return str.IndexOf(input, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
