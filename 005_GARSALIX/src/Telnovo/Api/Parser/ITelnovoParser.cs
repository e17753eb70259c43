/*
 * Turns a response body string into T, optionally guided by a runtime type.
 */
using System;
using System.Runtime.InteropServices;

namespace Telnovo.Api.Parser
{
    [ComVisible(false)]
    public interface ITelnovoParser<T>
    {
        T Parse(string body);

        T Parse(string body, Type type);
    }
}
