/*
 * Callback that builds an object of the given type from a reader.
 */
using System;
using System.Runtime.InteropServices;

namespace Telnovo.Api.Parser
{
    [ComVisible(false)]
    public delegate object DTelnovoConvert(ITelnovoReader reader, Type type);
}
