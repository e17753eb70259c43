using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.PDF;

namespace MideVan.标书查看.忻州
{
    /// <summary>
    /// 查看招标模版文件(*.mb)：模版压缩包中有SysConfig.xml、接口数据.xml和招标文件ZBWJ.pdf
    /// </summary>
    public class Form查看招标模版文件 : MideVan.ZBTool.BaseUI.BaseForm
    {
        private string str文件解压路径 = string.Empty;
        private PDFXCviewer pdfCviewer = new PDFXCviewer();

        /// <summary>
        /// 构造函数：解压模版并读取工程信息；打开失败时窗体已释放（IsDisposed）
        /// </summary>
        /// <param name="str模版文件">模版文件的完整路径</param>
        /// <param name="str解压软件">解压工具的完整路径</param>
        public Form查看招标模版文件(string str模版文件, string str解压软件)
        {
            InitializeComponent();

            str文件解压路径 = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\";
            string strExplain = CommonFunction.unCompressRAR(str解压软件, Path.GetDirectoryName(str模版文件), str文件解压路径, Path.GetFileName(str模版文件));
            if (!string.IsNullOrEmpty(strExplain))
            {
                MideVanMessageBox.ShowMessage(strExplain);
                Dispose();
                return;
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(str文件解压路径 + "SysConfig.xml");
                if (SettingClass.Entity地区系统设置.Int地区序号.ToString() != doc.SelectSingleNode("TechBid/AreaSerialNumber").InnerText)
                {
                    MideVanMessageBox.ShowWarning("无法查看其他地区的招标模版文件");
                    Dispose();
                    return;
                }

                //绑定工程信息
                XmlDocument doc接口数据 = new XmlDocument();
                doc接口数据.Load(str文件解压路径 + "接口数据.xml");
                foreach (XmlAttribute attribute in doc接口数据.SelectSingleNode("/接口文件/项目信息").Attributes)
                {
                    this.dgv工程信息.Rows.Add(attribute.Name, attribute.Value);
                }
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage(ex.Message);
                Dispose();
            }
        }

        private void Form查看招标模版文件_Load(object sender, EventArgs e)
        {
            this.pdfCviewer.OpenPDF(this.pv招标文件, str文件解压路径 + "ZBWJ.pdf", 2);
        }

        private void InitializeComponent()
        {
            this.tab模版 = new TabControl();
            this.tp招标文件 = new TabPage();
            this.tp工程信息 = new TabPage();
            this.pv招标文件 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.dgv工程信息 = new DataGridView();
            this.tab模版.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab模版
            // 
            this.tab模版.Controls.Add(this.tp招标文件);
            this.tab模版.Controls.Add(this.tp工程信息);
            this.tab模版.Dock = DockStyle.Fill;
            this.tab模版.Name = "tab模版";
            // 
            // tp招标文件
            // 
            this.tp招标文件.Controls.Add(this.pv招标文件);
            this.tp招标文件.Name = "tp招标文件";
            this.tp招标文件.Text = "招标文件";
            this.pv招标文件.Dock = DockStyle.Fill;
            this.pv招标文件.Name = "pv招标文件";
            // 
            // tp工程信息
            // 
            this.tp工程信息.Controls.Add(this.dgv工程信息);
            this.tp工程信息.Name = "tp工程信息";
            this.tp工程信息.Text = "工程信息";
            this.dgv工程信息.AllowUserToAddRows = false;
            this.dgv工程信息.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv工程信息.Columns.Add("col名称", "名称");
            this.dgv工程信息.Columns.Add("col内容", "内容");
            this.dgv工程信息.Dock = DockStyle.Fill;
            this.dgv工程信息.Name = "dgv工程信息";
            this.dgv工程信息.ReadOnly = true;
            this.dgv工程信息.RowHeadersVisible = false;
            // 
            // Form查看招标模版文件
            // 
            this.ClientSize = new System.Drawing.Size(884, 662);
            this.Controls.Add(this.tab模版);
            this.Name = "Form查看招标模版文件";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "查看招标模版文件";
            this.Load += new EventHandler(this.Form查看招标模版文件_Load);
            this.tab模版.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TabControl tab模版;
        private TabPage tp招标文件;
        private TabPage tp工程信息;
        private AxPDFXCviewAxLib.AxCoPDFXCview pv招标文件;
        private DataGridView dgv工程信息;
    }
}
