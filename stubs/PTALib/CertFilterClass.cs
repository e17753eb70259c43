// Stand-in for the iTrus PTA COM component's CertFilter class (PTALib): the conditions that
// iTrusPTAExtClass.MyCertificates applies.
namespace PTALib
{
    public class CertFilterClass : ICertFilter
    {
        public string Issuer { get; set; }

        public void Clear()
        {
            Issuer = null;
        }
    }
}
