/*
 * Hands out one shared RemoteSign instance, created once when the factory class initializes.
 */
namespace RemoteSign
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RemoteSignFactory
    {
        private static RemoteSign remoteSign = new RemoteSign();
        public static IRemoteSign CreateInstance()
        {
            return remoteSign;
        }
    }
}
