// Stand-in for the iTrus PTA COM component's Certificates collection (PTALib), indexed from 1.
using System.Collections.Generic;

namespace PTALib
{
    public class CertificatesClass
    {
        private readonly List<object> certificates = new List<object>();

        public int Count
        {
            get { return certificates.Count; }
        }

        public object this[int index]
        {
            get { return certificates[index - 1]; }
        }
    }
}
