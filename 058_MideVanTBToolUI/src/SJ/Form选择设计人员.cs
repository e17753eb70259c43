/*
 * Loads a company's design staff from a web service once, when the form is built, and lets the
 * user tick people into a list. The constructor fetches and caches the XML reply in xmlDoc, then
 * sets bl返回人员信息是否有误 if the reply is bad. Init must run before the form is shown, because the Load
 * handler fills the grid right away and skips anyone already picked. The query button only
 * refilters the cached XML; it does not call the service again. Pressing OK rebuilds list人员简历 from
 * the ticked rows and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using MideVan.Common;
using MideVan.TBTool.UI.GetPeopleInfo;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using MideVan.TBTool.BaseUI;

namespace MideVan.TBTool.UI.SJ
{
    /// <summary>
    /// 选择人员窗口
    /// </summary>
    public partial class Form选择设计人员 : BaseForm
    {
        /// <summary>
        /// Comes from the first line of KeyCode.txt when that file exists; otherwise from the
        /// constructor argument.
        /// </summary>
        private string agenciesCode = string.Empty;//企业编号
        /// <summary>
        /// Once true, Init设计人员 leaves the grid empty.
        /// </summary>
        private bool bl返回人员信息是否有误;
        /// <summary>
        /// 人员简历列表
        /// </summary>
        public List<人员简历> list人员简历 { get; set; }
        /// <summary>
        /// 已选择的人员简历列表集合
        /// </summary>
        private List<string> m_已选择人员简历列表 = new List<string>();

        /// <summary>
        /// Holds the last service reply. If the reply was empty it is never loaded, so
        /// DocumentElement stays null and the grid stays empty.
        /// </summary>
        XmlDocument xmlDoc = new XmlDocument();

        public Form选择设计人员(string agenciesCode)
        {
            InitializeComponent();
            string path = CommonConsts.MideVan_ApplicationPath + @"\KeyCode.txt";
            // The file takes priority. The agenciesCode argument is used only when KeyCode.txt is
            // absent.
            if (File.Exists(path))
            {
                StreamReader sr = new StreamReader(path);
                this.agenciesCode = sr.ReadLine();
                sr.Close();
                sr.Dispose();
            }
            else
            {
                this.agenciesCode = agenciesCode;
            }
            list人员简历 = new List<人员简历>();
            InitFindPelple();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="list人员简历"></param>
        public void Init(List<人员简历> list人员简历)
        {
            // Stores the EmpID of each earlier pick. Init设计人员 compares these against each person's
            // ID_NUMBER and hides matching rows, so the same person is not offered twice.
            m_已选择人员简历列表.Clear();
            foreach (人员简历 item in list人员简历)
            {
                m_已选择人员简历列表.Add(item.EmpID);
            }
        }

        #region 人员简历
        private void btnQuery_Click(object sender, EventArgs e)
        {
            FindPeople();
        }

        private void FindPeople()
        {
                Init设计人员();
        }



        /// <summary>
        /// 初始化找人窗口
        /// </summary>
        private void InitFindPelple()
        {
            try
            {
                string xmlContent = GetWebService().queryKCSJRenYuanByQiYeBh(agenciesCode);
                if (string.IsNullOrEmpty(xmlContent))
                {
                    MideVanMessageBox.ShowError("查询结果为空！");
                    return;
                }
                xmlDoc.LoadXml(xmlContent);
                // The reply root must have isSuccess and errorCode children. Success is checked
                // case-insensitively, so "True" also passes.
                if (xmlDoc.DocumentElement["isSuccess"].InnerText.ToLower() != "true")
                {
                    MideVanMessageBox.ShowError(xmlDoc.DocumentElement["errorCode"].InnerText);
                    bl返回人员信息是否有误 = true;
                    return;
                }

            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowError(string.Format("查询设计人员出错！\n{0}", ex.Message));
                bl返回人员信息是否有误 = true;
            }
        }

        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            list人员简历.Clear();
            for (int i = 0; i < dgv人员.Rows.Count; i++)
            {
                DataGridViewRow row = dgv人员.Rows[i];
                // An unchecked cell holds false, and a null value converts to false, so untouched
                // rows are skipped.
                if (System.Convert.ToBoolean(row.Cells[this.colIsSelected.Name].Value))
                {
                    // The arguments follow the 人员简历 constructor order, not the grid's column
                    // order.
                    人员简历 person = new 人员简历(CommonFunction.ObjectToString(row.Cells[this.colEMP_ID.Name].Value),
                    CommonFunction.ObjectToString(row.Cells[this.colGUID.Name].Value),
                    CommonFunction.ObjectToString(row.Cells[this.colXM.Name].Value),
                    CommonFunction.ObjectToString(row.Cells[this.colXB.Name].Value),
                    CommonFunction.ObjectToString(row.Cells[this.colSFZH.Name].Value),
                    CommonFunction.ObjectToString(row.Cells[this.colZCDJ.Name].Value),
                    CommonFunction.ObjectToString(row.Cells[this.colCSZY.Name].Value),
                    CommonFunction.ObjectToString(row.Cells[this.colXL.Name].Value),
                    CommonFunction.ObjectToString(row.Cells[this.colZCZH.Name].Value),
                    CommonFunction.ObjectToString(row.Cells[this.colZCZY.Name].Value),
                    CommonFunction.ObjectToString(row.Cells[this.colBYSJ.Name].Value),
                    CommonFunction.ObjectToString(row.Cells[this.colSBDNH.Name].Value),
                    CommonFunction.ObjectToString(row.Cells[this.colZBXMNRZW.Name].Value),
                    CommonFunction.ObjectToString(row.Cells[this.colRYLX.Name].Value));
                    list人员简历.Add(person);
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 初始化设计人员
        /// </summary>
        private void Init设计人员()
        {
            // Every refresh starts from an empty grid. Any ticks and positions set before a new
            // query are lost.
            dgv人员.Rows.Clear();
            //判断web服务返回值
            if (xmlDoc.DocumentElement != null && !bl返回人员信息是否有误)
            {
                XmlNodeList list = null;
                // Whitespace-only text is not empty here, but it trims to ''. XPath contains()
                // with '' is true, so every person matches.
                if (string.IsNullOrEmpty(txtCondition.Text))
                {
                    list = xmlDoc.DocumentElement["personList"].ChildNodes;
                }
                else
                {
                    string condition = MideVan.TBTool.UI.KC.Form选择人员.ToXPathLiteral(txtCondition.Text.Trim());
                    // The leading // searches from the document root, not only under personList.
                    // For example, typing 张 keeps people whose NAME or ID_NUMBER contains 张.
                    list = xmlDoc.DocumentElement["personList"].SelectNodes("//person[contains(ID_NUMBER," + condition + ") or contains(NAME," + condition + ") ]");
                }
                foreach (XmlNode node in list)
                {
                    string id_number = XmlFile.Get子节点InnerText(node, "ID_NUMBER");
                    if (!m_已选择人员简历列表.Contains(id_number))
                    {
                        // Values match the 15 columns in order. The ID number fills both EMP_ID
                        // and 身份证号, and each refresh makes a new GUID. The registration, title,
                        // graduation, social-security, post and type columns start empty.
                        dgv人员.Rows.Add(
                        id_number,
                        System.Guid.NewGuid(),
                        false,
                        XmlFile.Get子节点InnerText(node, "NAME"),  //姓名
                        XmlFile.Get子节点InnerText(node, "SEX"),  //性别
                        id_number,  //身份证号
                        XmlFile.Get子节点InnerText(node, "EDUCATION"),  //学历
                        XmlFile.Get子节点InnerText(node, "SPECIALTY"),  //从事专业
                        "",
                        "",
                        "",
                        "",
                        "",
                        string.Empty, "");
                        // The source XML node is kept on the row.
                        dgv人员.Rows[dgv人员.Rows.Count - 1].Tag = node;
                    }
                }
            }
        }

        private void Form选择设计人员_Load(object sender, EventArgs e)
        {
            MideVan.TBTool.TBUI.Form处理中 fmwating = new TBTool.TBUI.Form处理中();
            // Centres the waiting form on the primary working area, 100 px above centre. For a
            // 1920×1040 area and a 300×100 form, this gives (810, 370).
            fmwating.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - fmwating.Width) / 2,
                   (Screen.PrimaryScreen.WorkingArea.Height - fmwating.Height) / 2 - 100);
            fmwating.Show();
            // Forces a paint before FindPeople blocks the UI thread.
            fmwating.Refresh(); 
            FindPeople();
            if (fmwating != null)
            {
                fmwating.Dispose();
                fmwating = null;
            }
        }



        /// <summary>
        /// 创建webservice代理类实例
        /// </summary>
        /// <returns></returns>
        public JYZHAOBIAOWebServiceImplService GetWebService()
        {
            ServicePointManager.ServerCertificateValidationCallback += CheckValidationResult;
            JYZHAOBIAOWebServiceImplService service = new JYZHAOBIAOWebServiceImplService();
            // The service address is read from the app setting 设计人员查询服务地址.
            service.Url = CommonFunction.GetAppConfig("设计人员查询服务地址");
            return service;
        }

        /*
        * 证书验证。
        */

        private bool CheckValidationResult(object sender, X509Certificate certificate,
        X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            // A server certificate is accepted only when there are no SSL policy errors.
            return errors == System.Net.Security.SslPolicyErrors.None;
        }
    }  
}
