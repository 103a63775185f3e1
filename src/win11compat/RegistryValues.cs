namespace win11compat
{

    /// <summary>
    /// Licence storage names for the compatibility checker. RegistryValuesUnlocker holds a parallel
    /// set, and each product must keep its own values.
    /// </summary>
    public static class RegistryValues
    {
        public static readonly string Secret = "<LICENSE_SECRET>"; // Secret for the license code enryption
        /// <summary>
        /// Changing the secret needs a new key version so that licence codes stored under the old
        /// one can still be told apart.
        /// </summary>
        public static readonly string KeyVersion = "A"; // Key version (for compatibilty with older versions which use a different secret)

        public static readonly string KeyID = "WCCK"; // Registry Key WCCK - for WindowslCompatibilityCheck
        /// <summary>
        /// These value names must stay fixed, or licence data already stored in the registry will
        /// no longer be found.
        /// </summary>
        public static readonly string Val1 = "{485221D1-084D-4B06-AB5F-BD53EE728BAB}"; // Hardcoded Registry Walue 1 (contains license number)
        public static readonly string Val2 = "{F68B3381-9A0A-4E29-9294-641B7960E6BB}"; // Hardcoded Registry Walue 2 (contains last date)
        public static readonly string Val3 = "{5C4D97E5-DBE0-49D5-B3FE-83E4D6EC665C}"; // Hardcoded Registry Walue 3 (remaining days)
        public static readonly string Registry_LanguageId = "langID"; // Registry Value for management console (in HKCU)
    }
}
