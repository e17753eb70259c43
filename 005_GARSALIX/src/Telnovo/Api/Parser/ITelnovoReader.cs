/*
 * Reads named fields from a parsed response; nested objects and list items are built through a
 * supplied conversion callback.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace Telnovo.Api.Parser
{
    [ComVisible(false)]
    public interface ITelnovoReader
    {
        bool HasReturnField(object name);

        object GetPrimitiveObject(object name);

        object GetReferenceObject(object name, Type type, DTelnovoConvert convert);

        IList GetListObjects(string listName, string itemName, Type type, DTelnovoConvert convert);
    }
}
