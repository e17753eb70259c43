/*
 * Hosts two ActiveX controls, one for license registration and one for making seals, and uses them
 * to build seals from signed data. The constructor registers the license and then sets the seal
 * folders from the "点聚SealsPath" setting. AddSeal and WriteLicensed both start the signing
 * launcher through HallowAll and then read its static ReturnSignString, so the launcher must
 * finish before that value is read. Command data goes to the seal control as JSON made by
 * Program.toSettingFolder.
 */
using AxLICREGCLIENTLib;
using AxMAKESEALV6Lib;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MideVan.CA.HttpServer.SignatureDriver
{
    public partial class Form点聚Container : Form
    {
        private AxLicRegClient axLicRegClient1;
        private AxMakeSealV6 axMakeSealV61;
        private IContainer components;
        public static string ErrorMessage;
        public static Form点聚Container dianju;

        public Form点聚Container()
        {
            this.InitializeComponent();
            this.axLicRegClient1.SetOption(1, 0);
            string str = "<SEAL_LICENSE_REGISTRY_CODE>";
            this.axLicRegClient1.RegistryCode(1, str);
            char[] separator = new char[] { ';' };
            string[] strArray = Program.GetSysValue("点聚SealsPath").Split(separator);
            // The setting must have exactly two ';'-separated parts, the make-seals path and then
            // the seals path. For example, "D:\m;D:\s" gives "D:\m" and "D:\s", while an empty
            // value, a single path or three parts leave both paths empty.
            this.axMakeSealV61.MakeSealsPath = (strArray.Length == 2) ? strArray[0] : "";
            this.axMakeSealV61.SealsPath = (strArray.Length == 2) ? strArray[1] : "";
            this.axMakeSealV61.MakeSealFlags = 0;
            this.axMakeSealV61.MakeSealParam = "Property=3;length=2000";
        }

        /// <summary>
        /// Returns "code:text". For example, a code found in the table gives "-3:" followed by its
        /// text, and an unlisted code 5 gives "5:未知的错误:5".
        /// </summary>
        private string ErrMsg(int res)
        {
            if (this.error.ContainsKey(res))
            {
                return string.Concat(new object[] { res, ":", this.error[res] });
            }
            return string.Concat(new object[] { res, ":", "未知的错误:", res });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each control's saved OcxState comes from the form's resources, and it
        /// must be set between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form点聚Container));
            this.axMakeSealV61 = new AxMakeSealV6();
            this.axLicRegClient1 = new AxLicRegClient();
            ((ISupportInitialize)this.axMakeSealV61).BeginInit();
            ((ISupportInitialize)this.axLicRegClient1).BeginInit();
            this.SuspendLayout();
            this.axMakeSealV61.Enabled = true;
            this.axMakeSealV61.Location = new System.Drawing.Point(12, 12);
            this.axMakeSealV61.Name = "axMakeSealV61";
            this.axMakeSealV61.OcxState = (AxHost.State)resources.GetObject("axMakeSealV61.OcxState");
            this.axMakeSealV61.Size = new System.Drawing.Size(38, 38);
            this.axMakeSealV61.TabIndex = 0;
            this.axLicRegClient1.Enabled = true;
            this.axLicRegClient1.Location = new System.Drawing.Point(12, 56);
            this.axLicRegClient1.Name = "axLicRegClient1";
            this.axLicRegClient1.OcxState = (AxHost.State)resources.GetObject("axLicRegClient1.OcxState");
            this.axLicRegClient1.Size = new System.Drawing.Size(0x19, 0x19);
            this.axLicRegClient1.TabIndex = 1;
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(0xac, 0x5b);
            base.Controls.Add(this.axLicRegClient1);
            base.Controls.Add(this.axMakeSealV61);
            base.Name = "Form点聚Container";
            ((ISupportInitialize)this.axMakeSealV61).EndInit();
            ((ISupportInitialize)this.axLicRegClient1).EndInit();
            this.ResumeLayout(false);
        }

        public string AddSeal(CommonTypes.HT_Data_AddSeal data)
        {
            string signString = "";
            // This KeyID skips the signing launcher and no seal is made.
            if (data.KeyID == "写测试")
            {
                return this.ErrMsg(-3);
            }
            else
            {
                CommonTypes.HT_Data_SignLauncher lauchdata = new CommonTypes.HT_Data_SignLauncher
                {
                    ToSign = data.ToSign,
                    Title = data.Title,
                    CallType = 0,
                    SaveType = data.SaveType,
                    SealType = data.SealType,
                    TagetSaveType = data.TagetPosType
                };
                HallowAll.LoadSignLauncher(lauchdata);
                // When the launcher returns nothing, the ErrMsg(-3) text is returned and no seal
                // is made.
                if (string.IsNullOrEmpty(HallowAll.ReturnSignString))
                {
                    return this.ErrMsg(-3);
                }
                signString = HallowAll.ReturnSignString;
            }
            // The signature is written into the caller's object before it is serialized, so the
            // JSON passed to MakeSeal carries it.
            data.SignString = signString;
            return this.axMakeSealV61.MakeSeal(Program.toSettingFolder(data));
        }

        /// <summary>
        /// The returned text is the launcher's sign string, or the -3 error text when the launcher
        /// gives back nothing.
        /// </summary>
        public string WriteLicensed(CommonTypes.HT_Data_WriteLicensed data)
        {
            string str = this.axMakeSealV61.WriteLicensedWhoTime(Program.toSettingFolder(data));
            CommonTypes.HT_Data_SignLauncher lauchdata = new CommonTypes.HT_Data_SignLauncher
            {
                ToSign = data.ToSign,
                Title = data.Title,
                CallType = 0,
                SaveType = data.SaveType,
                SealType = data.SealType,
                TagetSaveType = data.TagetPosType
            };
            HallowAll.LoadSignLauncher(lauchdata);
            return (!string.IsNullOrEmpty(HallowAll.ReturnSignString) ? HallowAll.ReturnSignString : this.ErrMsg(-3));
        }
    }
}
