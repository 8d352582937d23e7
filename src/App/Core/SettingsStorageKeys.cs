namespace RIIP.Model
{
    /// <summary>
    /// Keys of the storage and table choices in the settings combos; each key is its own name,
    /// and it is what the settings table stores.
    /// </summary>
    public static class SettingsStorageKeys
    {
        public const string ueffd = nameof(ueffd);
        public const string TabConfigIdent = nameof(TabConfigIdent);
        public const string RegistryStorage = nameof(RegistryStorage);
        public const string Registry = nameof(Registry);
        public const string FirmenNr1 = nameof(FirmenNr1);
        public const string FirmenNr2 = nameof(FirmenNr2);
        public const string kmdl = nameof(kmdl);
        public const string WKZMangerTabellen = nameof(WKZMangerTabellen);
        public const string PVTabellen = nameof(PVTabellen);
        public const string BlechkostenBasis = nameof(BlechkostenBasis);
    }
}
