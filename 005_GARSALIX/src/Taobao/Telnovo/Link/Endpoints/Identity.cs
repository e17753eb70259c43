/*
 * Endpoint identity contract: compare against another identity, build an identity from raw data,
 * and render itself into a target object.
 */
namespace Taobao.Telnovo.Link.Endpoints
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
        public interface Identity
    {
        bool Equals(Identity id);
        Identity Parse(object data);
        void Render(object to);
    }
}
