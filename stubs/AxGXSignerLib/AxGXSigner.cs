// Stand-in for the 千禧 (GXSigner) seal ActiveX control's wrapper (AxGXSignerLib.AxGXSigner). There is no ActiveX
// under Mono: a plain control that keeps the opened PDF's path, saves it by copying, counts no signatures and
// answers "no seal key" when asked to seal.
using System.IO;
using System.Windows.Forms;

namespace AxGXSignerLib
{
    public class AxGXSigner : Control
    {
        public const string NoKeyMessage = "未检测到千禧签章钥匙";

        private string file;

        public void Open(string pdfFile)
        {
            if (!File.Exists(pdfFile))
                throw new FileNotFoundException(pdfFile);
            file = pdfFile;
        }

        public void SaveAs(string pdfFile)
        {
            if (file != null)
                File.Copy(file, pdfFile, true);
        }

        public int GetSignatureCount()
        {
            return 0;
        }

        public string AddSignature()
        {
            return NoKeyMessage;
        }

        public void Close()
        {
            file = null;
        }
    }
}
