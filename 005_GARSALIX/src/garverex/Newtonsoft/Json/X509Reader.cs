/*
 * Declares JSON option enums, the token kinds, an array-pool interface and a line-info interface,
 * with no logic. ComVisible(false) keeps every public type here out of COM.
 */
using System;
using System.Xml;

namespace garverex.Newtonsoft.Json
{
    using System.Runtime.InteropServices;
    /// <summary>
    /// With [Flags] and default numbering, Include is 0, Ignore 1, Populate 2, and
    /// IgnoreAndPopulate 3. Because 3 is the bitwise OR of Ignore and Populate, HasFlag(Ignore) is
    /// true for IgnoreAndPopulate.
    /// </summary>
    [Flags]
    [ComVisible(false)]
    public enum DefaultValueHandling
    {
        Include,
        Ignore,
        Populate,
        IgnoreAndPopulate
    }
    [ComVisible(false)]
    public enum DateParseHandling
    {
        None,
        DateTime
    }
    [ComVisible(false)]
    public enum DateFormatHandling
    {
        IsoDateFormat,
        MicrosoftDateFormat
    }
    [ComVisible(false)]
    public enum FloatParseHandling
    {
        Double,
        Decimal
    }
    [ComVisible(false)]
    public enum FloatFormatHandling
    {
        String,
        Symbol,
        DefaultValue
    }
    [ComVisible(false)]
    public enum DateTimeZoneHandling
    {
        Local,
        Utc,
        Unspecified,
        RoundtripKind
    }
    [ComVisible(false)]
    public enum MemberSerialization
    {
        OptOut,
        OptIn,
        Fields
    }
    [ComVisible(false)]
    public enum Formatting
    {
        None,
        Indented
    }
    [ComVisible(false)]
    public enum ConstructorHandling
    {
        Default,
        AllowNonPublicDefaultConstructor
    }
    /// <summary>
    /// Members take values in order from None = 0 to Bytes = 17. Anything stored as these numbers
    /// depends on that order, so inserting a member mid-list shifts the values after it.
    /// </summary>
    [ComVisible(false)]
    public enum JsonToken
    {
        None,
        StartObject,
        StartArray,
        StartConstructor,
        PropertyName,
        Comment,
        Raw,
        Integer,
        Float,
        String,
        Boolean,
        Null,
        Undefined,
        EndObject,
        EndArray,
        EndConstructor,
        Date,
        Bytes
    }
    /// <summary>
    /// Rent takes a minimum length and Return takes an array back. The interface itself sets no
    /// rule on array size or reuse.
    /// </summary>
    [ComVisible(false)]
    public interface IArrayPool<T>
    {
        T[] Rent(int minimumLength);
        void Return(T[] array);
    }
    [ComVisible(false)]
    public interface IJsonLineInfo
    {
        bool HasLineInfo();

        int LineNumber
        {
            get;
        }
        int LinePosition
        {
            get;
        }
    }
    /// <summary>
    /// It needs no ComVisible attribute, because internal types are not exposed to COM.
    /// </summary>
    internal enum JsonContainerType
    {
        None,
        Object,
        Array,
        Constructor
    }
}
