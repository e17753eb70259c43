// Stand-ins for the obfuscator's string and guard helpers, which are not in the tree.
// The strings they hid are not decoded here: every lookup returns string.Empty.
namespace MideVan.ConstSetting
{
    internal static class StringTable
    {
        public static string GetString(int index) { return string.Empty; }

        public static string Get(int index) { return string.Empty; }
    }

    internal static class ProtectedStrings
    {
        internal static class Decoder
        {
            public static string GetString(int index) { return string.Empty; }
        }
    }

    internal static class EncodedStrings
    {
        public static string Get(int index) { return string.Empty; }
    }

    internal static class EncryptedStrings
    {
        public static string Get(int index) { return string.Empty; }
    }

    internal static class RuntimeGuard
    {
        public static void Initialize() { }
    }

    internal static class RuntimeProtection
    {
        internal static class Guard
        {
            public static void Initialize() { }
        }
    }
}
