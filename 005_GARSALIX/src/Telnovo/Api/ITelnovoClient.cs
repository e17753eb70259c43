using System;
using System.Runtime.InteropServices;

namespace Telnovo.Api
{
    [ComVisible(false)]
    public interface ITelnovoClient
    {
        /// <summary>
        /// Each overload constrains T to TelnovoResponse, so the request type fixes which response
        /// type comes back.
        /// </summary>
        T Execute<T>(ITelnovoRequest<T> request)
            where T : TelnovoResponse;

        T Execute<T>(ITelnovoRequest<T> request, string session)
            where T : TelnovoResponse;

        /// <summary>
        /// The explicit timestamp overload lets the caller fix the request time instead of taking
        /// the current one.
        /// </summary>
        T Execute<T>(ITelnovoRequest<T> request, string session, DateTime timestamp)
            where T : TelnovoResponse;
    }
}
