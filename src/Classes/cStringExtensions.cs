using EldeNia.Classes;

namespace EldeNia.Utilities
{
    public static class cStringExtensions
    {
        /// <summary>
        /// Formats a phone number as cFormUtils.FormatPhone does, with the default area code.
        /// </summary>
        public static string FormatPhone(this string phoneNumber)
        {
            return cFormUtils.FormatPhone(phoneNumber, Properties.Settings.Default.DefaultAreaCode);
        }
    }
}
