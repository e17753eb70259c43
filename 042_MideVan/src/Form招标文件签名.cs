/*
 * Walks a tender file through digital signing with up to four certificates in a set order: the
 * unit (organization certificate), the legal person (personal certificate), and then, optionally,
 * the tender agency (organization certificate) and its responsible person (personal certificate).
 * Each browse handler calls 选择证书 to pick and check a certificate through the shared ca签名 object.
 * Each sign handler calls 签名, which signs str待签名招标文件 and shows the verified summary in a label.
 * Buttons are enabled one step at a time to keep that order. Generating writes the certificate
 * list and file hash into BidFileInterface.xml, packs the .p7s and that XML into a RAR archive,
 * and passes the archive to the caller's preview delegate. The archive is renamed to its final
 * "(招标)" name only if the delegate returns true.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Windows.Forms;

using MideVan.Common;
using MideVan.ZBTool.ZBUI;
using MideVan.CA.深圳;
using MideVan.ConstSetting2;

namespace MideVan.标书签名.深圳
{
    public partial class Form招标文件签名 : Form
    {
        #region 字段
        /// <summary>
        /// Caller-supplied preview callback; its bool result decides whether the packed archive is
        /// kept or deleted.
        /// </summary>
        View招标文件 view招标文件;//查看招标文件
        /// <summary>
        /// Shared signing object: each browse replaces its current certificate (机构名称, 机构代码), and
        /// its 签名证书信息 table is read and then cleared in 保存筑龙标书接口文件.
        /// </summary>
        public CACertCommon ca签名;//获得签名证书

        /// <summary>
        /// Starts as the file to sign; btn生成标书_Click later reassigns it to the packed .rar path.
        /// </summary>
        private string str待签名招标文件;//需要签名的招标文件
        private string str已签名招标文件;//已签名的招标文件
        private string str标书接口文件;
        private string str招标人名称;//招标人名称
        /// <summary>
        /// Expected organization code, set by the second constructor or by the unit certificate
        /// choice; 选择证书 compares every non-agency certificate against it.
        /// </summary>
        private string str机构代码;//机构代码
        /// <summary>
        /// Set when the agency certificate is chosen; the agency head's certificate must carry this
        /// same code.
        /// </summary>
        private string str招标代理机构代码;//招标代理机构代码
        /// <summary>
        /// Together with the next flag, this decides how many signature lines the confirmation
        /// message shows; the head signature sets both flags.
        /// </summary>
        private bool is是否招标代理;//判断招标代理章是否签名
        private bool is是否招标代理负责人;//判断招标代理负责人是否签名
        #endregion

        #region 方法
        /// <summary>
        /// Receives the packed archive path and returns true to keep it, or false to discard it.
        /// </summary>
        public delegate bool View招标文件(string str招标文件);
        public Form招标文件签名(string str待签名招标文件, string str已签名招标文件, string str招标人名称, View招标文件 view招标文件)
        {
            InitializeComponent();
            ca签名 = new CACertCommon();

            this.str待签名招标文件 = str待签名招标文件;
            this.str已签名招标文件 = str已签名招标文件;
            // The interface XML is expected in the same folder as the file to sign.
            this.str标书接口文件 = CommonFunction.FilePathCombine(Path.GetDirectoryName(this.str待签名招标文件), "BidFileInterface.xml");
            this.str招标人名称 = str招标人名称;
            this.view招标文件 = view招标文件;
        }


        /// <summary>
        /// Also takes the expected organization code; a tenderer name of "资格预审" acts as a mode
        /// marker that retitles the form and changes the success messages.
        /// </summary>
        public Form招标文件签名(string str待签名招标文件, string str已签名招标文件, string str招标人名称, View招标文件 view招标文件,string str机构代码)
        {
            InitializeComponent();
            ca签名 = new CACertCommon();

            this.str待签名招标文件 = str待签名招标文件;
            this.str已签名招标文件 = str已签名招标文件;
            this.str标书接口文件 = CommonFunction.FilePathCombine(Path.GetDirectoryName(this.str待签名招标文件), "BidFileInterface.xml");
            this.str招标人名称 = str招标人名称;
            this.view招标文件 = view招标文件;
            this.str机构代码 = str机构代码;
            if(str招标人名称=="资格预审")
            {
                this.Text = "资格预审文件签名";
            }
        }
        #endregion

        #region 事件


        /// <summary>
        /// 窗口关闭时释放资源
        /// </summary>
        private void Form签名_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// 浏览单位证书
        /// </summary>
        private void btn浏览单位证书_Click(object sender, EventArgs e)
        {
            // With is招标代理 false, 选择证书 also requires this certificate's organization code to equal
            // str机构代码.
            if (!选择证书(txt单位电子签名, Enum证书类型.机构证书, Enum证书用途.SC, false, false))
            {
                btn单位电子签名.Enabled = false;
                return;
            }

            // The name check is skipped for the 通用 and 建筑 专业 settings; otherwise the certificate's
            // organization name must equal str招标人名称 exactly.
            if (SettingClass.专业 != Enum专业.通用 && SettingClass.专业 != Enum专业.建筑 && !ca签名.机构名称.Equals(str招标人名称))
            {
                txt单位电子签名.Text = string.Empty;
                btn单位电子签名.Enabled = false;
                MideVanMessageBox.ShowMessage("招标文件中填写的招标人名称与数字证书中的招标人名称不一致，请重新填写！");
                return;
            }

            // The legal person's certificate is checked against this code next.
            this.str机构代码 = ca签名.机构代码;
            btn单位电子签名.Enabled = true;
        }

        /// <summary>
        /// 对文件进行电子签名
        /// </summary>
        private void btn单位电子签名_Click(object sender, EventArgs e)
        {
            // Disabled before signing, so after a failed sign the user must browse again to
            // re-enable it.
            btn单位电子签名.Enabled = false;
            // The unit signs first, so this is the only call with is是否追加签名 false; every later
            // signature appends.
            if (!签名(lbl单位签名信息, "机构", false)) return;

            btn浏览单位证书.Enabled = false;
            btn浏览法人证书.Enabled = true;
        }

        private void btn浏览法人证书_Click(object sender, EventArgs e)
        {
            if (!选择证书(txt法人电子签名, Enum证书类型.个人证书, Enum证书用途.SC, false, false))
            {
                btn法人电子签名.Enabled = false;
                return;
            }

            // Outside 建筑, the personal certificate must belong to the same organization as the
            // unit certificate.
            if (SettingClass.专业 != Enum专业.建筑 && !ca签名.机构代码.Equals(this.str机构代码))
            {
                txt法人电子签名.Text = string.Empty;
                btn法人电子签名.Enabled = false;
                MideVanMessageBox.ShowMessage("单位证书与法人证书的组织机构代码不一致！");
                return;
            }

            btn法人电子签名.Enabled = true;
        }

        /// <summary>
        /// 对招标进行电子签名
        /// </summary>
        private void btn法人电子签名_Click(object sender, EventArgs e)
        {
            btn法人电子签名.Enabled = false;
            if (!签名(lbl法人签名信息, "法人", true)) return;

            btn浏览法人证书.Enabled = false;
            btn浏览招标代理证书.Enabled = true;
            btn浏览招标代理证书.Focus();
            // Generation is allowed once the legal person has signed, so both agency signatures
            // are optional.
            btn生成标书.Enabled = true;
        }


        private void btn浏览招标代理证书_Click(object sender, EventArgs e)
        {
            // is招标代理 true skips the comparison with the tenderer's organization code.
            if (!选择证书(txt招标代理签名, Enum证书类型.机构证书, Enum证书用途.SC, true, false))
            {
                btn招标代理签名.Enabled = false;
                return;
            }

            str招标代理机构代码 = ca签名.机构代码;
            btn招标代理签名.Enabled = true;
            btn招标代理签名.Focus();
        }

        private void btn浏览招标代理负责人证书_Click(object sender, EventArgs e)
        {
            // Skips the tenderer check but requires the agency code stored by btn浏览招标代理证书_Click.
            if (!选择证书(txt招标代理负责人签名, Enum证书类型.个人证书, Enum证书用途.SC, true, true))
            {
                btn招标代理负责人签名.Enabled = false;
                return;
            }
            btn招标代理负责人签名.Enabled = true;
            btn招标代理负责人签名.Focus();
        }

        private void btn招标代理签名_Click(object sender, EventArgs e)
        {
            btn招标代理签名.Enabled = false;
            if (!签名(lbl招标代理签名信息, "招标代理", true)) return;
            is是否招标代理 = true;
            
            btn浏览招标代理证书.Enabled = false;
            btn生成标书.Enabled = true;
            btn浏览招标代理负责人证书.Enabled = true;
        }

        private void btn招标代理负责人签名_Click(object sender, EventArgs e)
        {
            btn招标代理负责人签名.Enabled = false;
            if (!签名(lbl招标代理负责人签名信息, "招标代理负责人", true)) return;
            // Both flags are set so that the confirmation message includes the agency line as well
            // as the head line.
            is是否招标代理 = true;
            is是否招标代理负责人 = true;

            btn浏览招标代理负责人证书.Enabled = false;
            btn生成标书.Enabled = true;
            btn生成标书.Focus();
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void btn生成标书_Click(object sender, EventArgs e)
        {
            try
            {
                // The interface XML is rewritten before the user confirms, so it is updated even
                // if they decline.
                保存筑龙标书接口文件();

                string str确认信息 = lbl单位签名信息.Text + Environment.NewLine + lbl法人签名信息.Text + Environment.NewLine +
                                          lbl招标代理签名信息.Text + Environment.NewLine + lbl招标代理负责人签名信息.Text + Environment.NewLine + "您确定要生成电子标书？";
                // Example: if only the unit and the legal person signed, both flags are false, so
                // the message has two label lines followed by the question.
                if (!this.is是否招标代理负责人)
                    str确认信息 = lbl单位签名信息.Text + Environment.NewLine + lbl法人签名信息.Text + Environment.NewLine + lbl招标代理签名信息.Text
                                      + Environment.NewLine + "您确定要生成电子标书？";
                if (!this.is是否招标代理)
                    str确认信息 = lbl单位签名信息.Text + Environment.NewLine + lbl法人签名信息.Text + Environment.NewLine + "您确定要生成电子标书？";
                // Removes the "签名信息：" prefix from every line.
                str确认信息 = "签名信息如下，请认真核对！" + Environment.NewLine + str确认信息.Replace("签名信息：","");
                if (!MideVanMessageBox.ShowBooleanConfirm(str确认信息))
                {
                    this.Close();
                    this.Dispose();
                    return;
                }

                Form处理中 frm处理中 = new Form处理中();
                // Centers the form horizontally and raises it 100 px. Example: a 1920×1040 work
                // area and a 400×140 form give (760, 350).
                frm处理中.Location =
                   new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - frm处理中.Width) / 2,
               (Screen.PrimaryScreen.WorkingArea.Height - frm处理中.Height) / 2 - 100);
                frm处理中.Show();
                frm处理中.Refresh();

                string str签名后文件 = ca签名.签名后文件;
                // Packing happens only if the signed file reported by ca签名 exists; otherwise a
                // failure message is shown and the form closes.
                if(File.Exists(str签名后文件))
                {
                    string str临时;
                    //创建临时目录存放签名后文件
                    str临时 = CommonFunction.FilePathCombine(Path.GetDirectoryName(str待签名招标文件), Guid.NewGuid().ToString()) + @"\";
                    if (!Directory.Exists(str临时)) Directory.CreateDirectory(str临时);

                    //复制数字签名文件至临时目录
                    File.Copy(str签名后文件, CommonFunction.FilePathCombine(str临时, "SignedBidFile.p7s"), true);
                    File.Copy(str标书接口文件, CommonFunction.FilePathCombine(str临时, Path.GetFileName(str标书接口文件)), true);

                    //调用winrar压缩文件
                    str待签名招标文件 = CommonFunction.FilePathCombine(Path.GetDirectoryName(str待签名招标文件), Path.GetFileNameWithoutExtension(str已签名招标文件)) + ".rar";
                    CommonFunction.CompressRAR(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "Rar.exe") , str临时, Path.GetDirectoryName(str待签名招标文件), Path.GetFileNameWithoutExtension(str已签名招标文件), true);
                    //文件存在（非签名文件），删除
                    string str删除文件 = CommonFunction.FilePathCombine(Path.GetDirectoryName(str已签名招标文件), "(招标)" + Path.GetFileName(str已签名招标文件));
                    if (File.Exists(str删除文件))
                    {
                        File.SetAttributes(str删除文件, FileAttributes.Normal);
                        File.Delete(str删除文件);
                    }

                    if (str招标人名称 == "资格预审")
                    {
                        if (frm处理中 != null)
                        {
                            frm处理中.Dispose();
                            frm处理中 = null;
                        }
                        MideVanMessageBox.ShowMessage("资格预审文件电子签名成功！");
                    }
                    else
                    {
                        if (frm处理中 != null)
                        {
                            frm处理中.Dispose();
                            frm处理中 = null;
                        }
                        MideVanMessageBox.ShowMessage("招标文件电子签名成功！");
                    }
                    //查看临时压缩包
                    if (!view招标文件(str待签名招标文件))
                    {
                        //表示取消
                        File.SetAttributes(str待签名招标文件, FileAttributes.Normal);
                        File.Delete(str待签名招标文件);
                        this.Close();
                        this.Dispose();
                        return;
                    }
                    //表示生成
                    File.Move(str待签名招标文件, str删除文件);
                    if (str招标人名称 == "资格预审")
                    {
                        MideVanMessageBox.ShowMessage("资格预审文件生成成功！");
                    }
                    else
                    {
                        MideVanMessageBox.ShowMessage("招标文件生成成功！");
                    }
                }
                else
                {
                    if (frm处理中 != null)
                    {
                        frm处理中.Dispose();
                        frm处理中 = null;
                    }
                    MideVanMessageBox.ShowMessage("招标文件生成失败！" + Environment.NewLine + "签名后文件不存在！");
                }

                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception, including one from the XML or file steps, shows a warning and
                // leaves the form open.
                MideVanMessageBox.ShowWarning(ex.Message + Environment.NewLine + "招标生成失败！");
            }
        }

        /// <summary>
        /// Returns false after a message if no certificate is chosen or an organization code
        /// differs; on success, it writes the certificate's organization name into the text box.
        /// </summary>
        private bool 选择证书(TextBox txt证书CN, Enum证书类型 enum证书类型, Enum证书用途 enum证书用途, bool is招标代理, bool is招标代理负责人)
        {
            if (!ca签名.浏览数字证书(enum证书类型, enum证书用途, "#", false))
            {
                MideVanMessageBox.ShowMessage("请插入数字证书！");
                return false;
            }

            if (!is招标代理 && this.str机构代码 != this.ca签名.机构代码)
            {
                MideVanMessageBox.ShowMessage("你选择的证书与软件验证时的信息不一致，请重新选择。");
                return false;
            }

            if (is招标代理负责人 && this.str招标代理机构代码 != this.ca签名.机构代码)
            {
                MideVanMessageBox.ShowMessage("你选择的招标代理负责人证书与招标代理机构的信息不一致，请重新选择。");
                return false;
            }

            txt证书CN.Text = ca签名.机构名称;

            return true;
        }

        private bool 签名(Label lbl签名信息, string 签名类型, bool is是否追加签名)
        {
            try
            {
                if (!ca签名.签名(str待签名招标文件, is是否追加签名)) return false;

                // Verifies into a fresh temp path; an empty result counts as failure even though
                // the file is already signed.
                string str验签结果 = ca签名.验签(CommonFunction.FilePathCombine(CommonFunction.GetUserTempPath(),Guid.NewGuid().ToString()));
                if (string.IsNullOrEmpty(str验签结果)) return false;

                // {0} in the verification result is filled with the region's configured signing
                // text, and the result is split on '|': index 0 is the unit, 1 the legal person, 2
                // the agency, 3 the head. Example: "A|B|C|D" shows "B" for 法人. Too few parts make
                // the index throw into the catch; an unknown type leaves the label unchanged but
                // returns true.
                string[] str签名内容 =  string.Format(str验签结果, SettingClass.Entity地区系统设置.Str招标文件签名内容).Split('|');
                switch (签名类型)
                {
                    case "机构":
                        lbl签名信息.Text = str签名内容[0];
                        break;
                    case "法人":
                        lbl签名信息.Text = str签名内容[1];
                        break;
                    case "招标代理":
                        lbl签名信息.Text = str签名内容[2];
                        break;
                    case "招标代理负责人":
                        lbl签名信息.Text = str签名内容[3];
                        break;
                }
            }
            catch(Exception ex)
            {
                MideVanMessageBox.ShowMessage("签名失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            return true;
        }

        private void 保存筑龙标书接口文件()
        {
            // If the interface file is missing, nothing is written and the certificate table is
            // not cleared.
            if (!File.Exists(str标书接口文件)) return;
            File.SetAttributes(str标书接口文件, FileAttributes.Normal);
            XmlDocument xmlDoc签名信息 = new XmlDocument();
            xmlDoc签名信息.Load(str标书接口文件);

            XmlNode xmlNode = xmlDoc签名信息.SelectSingleNode("root/projectInfo/signInfos");
            if (xmlNode != null)
            {
                // RemoveAll drops the old child nodes and attributes before one signInfo element
                // is written per table row.
                xmlNode.RemoveAll();

                foreach (DataRow dr in ca签名.签名证书信息.Rows)
                {
                    XmlElement xmlEle = xmlDoc签名信息.CreateElement("signInfo");
                    xmlEle.SetAttribute("subject", dr["Subject"].ToString());
                    xmlEle.SetAttribute("serialNumber", dr["SerialNumber"].ToString());
                    xmlEle.SetAttribute("CAType", dr["CAType"].ToString());
                    xmlNode.AppendChild(xmlEle);
                }
            }
            // Hashes the file to sign as it is now; a missing fileHash node throws into the
            // caller's catch.
            xmlDoc签名信息.SelectSingleNode("root/fileHash").InnerText = ca签名.获取文件Hash(str待签名招标文件);
            xmlDoc签名信息.Save(str标书接口文件);
            // Cleared after saving so that the table starts empty for the next run.
            ca签名.签名证书信息.Clear();
        }
        #endregion
    }
}
