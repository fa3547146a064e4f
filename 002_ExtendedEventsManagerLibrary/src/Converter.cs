namespace ExtendedEventsManager.Library
{
    /// <summary>
    /// Static helper for reading option values.
    /// </summary>
    static class Converter
    {
        /// <summary>
        /// True when the value reads as a whole number, so "4096" gives true and "4 MB" false.
        /// </summary>
        internal static bool IsInt(string value)
        {
            int result;
            return int.TryParse(value, out result);
        }
    }
}
