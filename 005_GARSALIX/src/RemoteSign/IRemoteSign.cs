// The interface that RemoteSign implements and RemoteSignFactory hands out, which no file of RemoteSign holds.
namespace RemoteSign
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// What RemoteSignFactory.CreateInstance hands out; nothing in the tree calls a member through it, so it
    /// declares none.
    /// </summary>
    public interface IRemoteSign
    {
    }
}
