// The coclass interface Attributes, which the CAPICOM interop files name but do not hold.
namespace CAPICOM
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new Attributes()` creates AttributesClass.
    /// </summary>
    [CoClass(typeof(AttributesClass))]
    public interface Attributes : IAttributes
    {
    }
}
