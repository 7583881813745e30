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
                // CreateSubKey opens the key, or creates it if it is missing. A read can therefore
                // create an empty key, and it needs write access to the hive.
                rKey = Registry.LocalMachine.CreateSubKey(location + appName);
            }
            else
            {
                rKey = Registry.CurrentUser.CreateSubKey(location + appName);
            }
            // The default is returned only when the value is missing. A null default makes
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
