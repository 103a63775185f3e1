using Microsoft.Win32;

namespace win11compat
{
    /// <summary>
    /// Strings kept under one key of HKEY_CURRENT_USER.
    /// </summary>
    public class ValueStore
    {
        private readonly string keyName;

        public ValueStore(string keyName)
        {
            this.keyName = keyName;
        }

        public void StoreString(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
            {
                key.SetValue(name, value);
            }
        }

        /// <summary>
        /// Null when the value was never stored.
        /// </summary>
        public string ReadString(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
            {
                return key?.GetValue(name) as string;
            }
        }
    }
}
