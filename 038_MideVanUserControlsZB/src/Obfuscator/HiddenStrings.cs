// Stand-ins for the obfuscator's string and start-up helpers, which are not in the tree.
// The strings they hid are not decoded here: every lookup returns string.Empty.
namespace zNiI4E5BCtDIeX2ZOu
{
    internal static class JvcPLNnlO0s99rHu6y
    {
        public static string HoWxXgoKb(int index) { return string.Empty; }
    }
}

namespace AEJ1l2HXek8M6gJJN1
{
    internal static class i8QO9lNqVxxLTYJrQy
    {
        public static void KTOLBSjzQKY4W() { }
    }
}
