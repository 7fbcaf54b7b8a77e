/*
 * Thin wrappers over the Windows registry. The manager hands out key descriptors, a descriptor
 * opens its key on demand, and an opened key reads named values.
 */
namespace DeepL.ViewModels.Registry
{
    enum RegistrySpace
    {
        // The current user's hive, HKEY_CURRENT_USER.
        Local
    }

    interface IRegistryManager
    {
        IRegistryKeyInfo Get(string path, RegistrySpace space);
    }

    interface IRegistryKeyInfo
    {
        IRegistryKey? OpenKey();
    }

    interface IRegistryKey
    {
        object? GetValue(string name);
    }

    class RegistryManager : IRegistryManager
    {
        /// <summary>
        /// The space argument is not read: every path resolves under HKEY_CURRENT_USER, the only
        /// member RegistrySpace has.
        /// </summary>
        public IRegistryKeyInfo Get(string path, RegistrySpace space) => new RegistryKeyInfo(path);
    }

    class RegistryKeyInfo : IRegistryKeyInfo
    {
        private readonly string path;

        public RegistryKeyInfo(string path)
        {
            this.path = path;
        }

        public IRegistryKey? OpenKey()
        {
            // The single-argument OpenSubKey opens read-only and yields null when the subkey is
            // missing, so callers receive null instead of an exception.
            var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(path);
            return key == null ? null : new RegistryKey(key);
        }
    }

    class RegistryKey : IRegistryKey
    {
        private readonly Microsoft.Win32.RegistryKey key;

        public RegistryKey(Microsoft.Win32.RegistryKey key)
        {
            this.key = key;
        }

        /// <summary>
        /// A value name that is absent from the key gives null.
        /// </summary>
        public object? GetValue(string name) => key.GetValue(name);
    }
}
