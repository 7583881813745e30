using Microsoft.Win32;

namespace EldeNia.Classes
{
    public class cAppRegistry
    {
        /// <summary>
        /// location and appName are joined without a separator, so location has to end in a
        /// backslash.
        /// </summary>
        public string GetValueFromRegistry(Hive hive, string location, string appName, string setting, string defaultValue)
        {
            string retVal = string.Empty;
            RegistryKey rKey;

            if (hive == Hive.LocalMachine)
            {
                // OpenSubKey opens the key read-only and returns null if it is missing, so a read
                // needs no write access to the hive.
                rKey = Registry.LocalMachine.OpenSubKey(location + appName);
            }
            else
            {
                rKey = Registry.CurrentUser.CreateSubKey(location + appName);
            }
            if (rKey == null)
            {
                return defaultValue;
            }
            // The default is returned when the key or the value is missing. A null default makes
            // ToString throw.
            retVal = rKey.GetValue(setting, defaultValue).ToString();
            rKey.Close();

            return retVal; 
        }

        public void SetValueToRegistry(Hive hive, string location, string appName, string setting, string setValue)
        {
            RegistryKey rKey;

            if (hive == Hive.LocalMachine)
            {
                rKey = Registry.LocalMachine.CreateSubKey(location + appName);
            }
            else
            {
                rKey = Registry.CurrentUser.CreateSubKey(location + appName);
            }
            // The value is always stored as a string.
            rKey.SetValue(setting, setValue);
            rKey.Close();
        }
    }
}
