/*
 * Extension methods turn loosely typed values, such as database cells, into bool or int, mapping
 * null, DBNull and empty text to false or 0.
 */
namespace MideVan.CA.Utility
{
    public static class CommonExtensions
    {
        public static bool ToBoolean(this object o)
        {
            if (o == null) return false;
            if (o is System.DBNull) return false;
            if (o == System.DBNull.Value) return false;
            if (string.IsNullOrEmpty(o.ToString())) return false;
            if (o.ToString() == "0") return false;
            if (o.ToString() == "1") return true;
            // Any other text goes to bool.Parse, which accepts "True" or "false" in any case and
            // throws FormatException otherwise.
            return bool.Parse(o.ToString());
        }
        public static int ToInt32(this object o)
        {
            if (o == null) return 0;
            if (o is System.DBNull) return 0;
            if (o == System.DBNull.Value) return 0;
            if (string.IsNullOrEmpty(o.ToString().Trim())) return 0;
            return System.Convert.ToInt32(o);
        }
    }
}
