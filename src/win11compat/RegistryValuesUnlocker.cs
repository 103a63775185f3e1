namespace win11compat
{
    /// <summary>
    /// Same layout as RegistryValues, with its own key and value names so both products can keep
    /// licences side by side.
    /// </summary>
    public static class RegistryValuesUnlocker
    {
        public static readonly string Secret = "<LICENSE_SECRET_UNLOCKER>"; // Secret for the license code enryption
        /// <summary>
        /// Tied to the secret above. Bump it together with any change to the secret.
        /// </summary>
        public static readonly string KeyVersion = "A"; // Key version (for compatibilty with older versions which use a different secret)

        public static readonly string KeyID = "WCCE"; // Registry Key WCCE - for WindowslCompatibilityEnabler
        /// <summary>
        /// These names must not change or match RegistryValues, or the two products would read each
        /// other's licence data.
        /// </summary>
        public static readonly string Val1 = "{851A3D7B-49C1-451B-AFC3-E811D883009D}"; // Hardcoded Registry Walue 1 (contains license number)
        public static readonly string Val2 = "{02AFC7AC-3F97-48B3-BDC1-D20BBCFC00F3}"; // Hardcoded Registry Walue 2 (contains last date)
        public static readonly string Val3 = "{AB4FD6B0-6353-4A99-8A25-2E0369631A80}"; // Hardcoded Registry Walue 3 (remaining days)
        public static readonly string Registry_LanguageId = "langID"; // Registry Value for management console (in HKCU)
    }
}
