// Stand-in for the 点聚 seal-maker ActiveX control's wrapper (AxMAKESEALV6Lib.AxMakeSealV6). There is no ActiveX
// under Mono: a plain control that keeps its seal folders and settings and answers "no seal key" when asked to make
// a seal or to write the licensee and time.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxMAKESEALV6Lib
{
    public class AxMakeSealV6 : Control, ISupportInitialize
    {
        public const string NoKeyMessage = "未检测到点聚签章钥匙";

        public AxHost.State OcxState { get; set; }
        public string MakeSealsPath { get; set; }
        public string SealsPath { get; set; }
        public int MakeSealFlags { get; set; }
        public string MakeSealParam { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public string MakeSeal(string setting)
        {
            return NoKeyMessage;
        }

        public string WriteLicensedWhoTime(string setting)
        {
            return NoKeyMessage;
        }
    }
}
