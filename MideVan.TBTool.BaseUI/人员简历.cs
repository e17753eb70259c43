using System.Collections.Generic;
using System.Xml;

namespace MideVan.TBTool.BaseUI
{
    /// <summary>
    /// 设计人员简历：基本情况及两类业绩列表（人员汇总表 SJRYHZ.xml 的一个 RYJL 节点）
    /// </summary>
    public class 人员简历
    {
        public string EmpID { get; set; }
        public string GUID { get; set; }
        public string 姓名 { get; set; }
        public string 性别 { get; set; }
        public string 身份证号 { get; set; }
        public string 职称等级 { get; set; }
        public string 从事专业 { get; set; }
        public string 学历 { get; set; }
        public string 注册证书号 { get; set; }
        public string 注册专业 { get; set; }
        public string 毕业时间 { get; set; }
        public string 社保电脑号 { get; set; }
        public string 在本项目中拟任的岗位 { get; set; }
        public string 人员类型 { get; set; }
        public List<人员业绩> 人员业绩列表1 { get; set; } = new List<人员业绩>();
        public List<人员业绩> 人员业绩列表2 { get; set; } = new List<人员业绩>();

        public 人员简历(string empID, string guid, string str姓名, string str性别, string str身份证号, string str职称等级, string str从事专业,
            string str学历, string str注册证书号, string str注册专业, string str毕业时间, string str社保电脑号, string str在本项目中拟任的岗位, string str人员类型)
        {
            EmpID = empID;
            GUID = guid;
            姓名 = str姓名;
            性别 = str性别;
            身份证号 = str身份证号;
            职称等级 = str职称等级;
            从事专业 = str从事专业;
            学历 = str学历;
            注册证书号 = str注册证书号;
            注册专业 = str注册专业;
            毕业时间 = str毕业时间;
            社保电脑号 = str社保电脑号;
            在本项目中拟任的岗位 = str在本项目中拟任的岗位;
            人员类型 = str人员类型;
        }

        /// <summary>
        /// 由人员汇总表的 RYJL 节点读出（属性名与保存时一致）
        /// </summary>
        public 人员简历(XmlNode node)
            : this(Attr(node, "EmpID"), Attr(node, "GUID"), Attr(node, "XM"), Attr(node, "XB"), Attr(node, "SFZH"), Attr(node, "ZCDJ"),
                  Attr(node, "CSZY"), Attr(node, "XL"), Attr(node, "ZCZSH"), Attr(node, "ZCZY"), Attr(node, "BYSJ"), Attr(node, "SBDNH"),
                  Attr(node, "ZBXMNRZW"), Attr(node, "RYLX"))
        {
        }

        private static string Attr(XmlNode node, string name)
        {
            XmlAttribute attribute = node.Attributes[name];
            return attribute == null ? string.Empty : attribute.Value;
        }
    }
}
