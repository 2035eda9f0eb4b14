namespace TagGenerator
{
    public static class Validation
    {
        /// <summary>
        /// Indicates if [start1, start1 + length1) and [start2, start2 + length2) share an address
        /// </summary>
        public static bool DoAddressRangesOverlap(ulong start1, ulong length1, ulong start2, ulong length2)
        {
            if (length1 == 0 || length2 == 0)
                return false;

            return start1 < start2 + length2 && start2 < start1 + length1;
        }

        /// <summary>
        /// KeyPress filter for numeric fields: digits and control keys such as Backspace
        /// </summary>
        public static bool IsDigit(char c)
        {
            return (c >= '0' && c <= '9') || char.IsControl(c);
        }

        /// <summary>
        /// KeyPress filter for names: letters, digits, '_' and control keys such as Backspace
        /// </summary>
        public static bool IsLegalCharForName(char c)
        {
            return (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '_' || IsDigit(c);
        }
    }
}
