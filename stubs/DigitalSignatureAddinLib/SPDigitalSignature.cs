// Stand-in for the iStylePDF digital signature add-in types (DigitalSignatureAddinLib): 054's 金格V9 parts only
// hold them in fields, so they carry no members.
namespace DigitalSignatureAddinLib
{
    public interface ISPDigitalSignature
    {
    }

    public class SPDigitalSignature : ISPDigitalSignature
    {
    }
}
