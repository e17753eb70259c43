using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MideVan.CommonHelper;

namespace MideVan.驱动检查.Common
{
    /// <summary>
    /// 地区的环境检测（地区检测配置HJJCPZ中的Str调用类）：检查修复项为检查种类中的各项；
    /// 信任站点为设置中的站点列表；该检测不带CA签名、扫码签名与签章检测
    /// </summary>
    public class Check环境_通用 : Check环境
    {
        private List<Base检查> list检查;

        public string 检测驱动()
        {
            return "";
        }

        public bool 检测前判断(IWin32Window fm父窗体)
        {
            return true;
        }

        public List<string> list地区信任站点()
        {
            return Global.Setting.TrustSite.strdir站点列表;
        }

        public List<string> list兼容性视图()
        {
            return new List<string>();
        }

        /// <summary>
        /// 各检查种类的检查修复项（Check_种类），同一检测取到同一组
        /// </summary>
        public List<Base检查> listBase检查()
        {
            if (list检查 == null)
            {
                list检查 = new List<Base检查>();
                foreach (检查种类 种类 in Enum.GetValues(typeof(检查种类)))
                {
                    Type type = typeof(Base检查).Assembly.GetType(typeof(Base检查).Namespace + ".Check_" + 种类);
                    list检查.Add(new 检查项((Base检查)Activator.CreateInstance(type), 种类.ToString()));
                }
            }
            return list检查;
        }

        public ICheckCA签名 GetCheckCA签名()
        {
            return null;
        }

        public ICheck扫码签名 GetCheck扫码签名()
        {
            return null;
        }

        public ICheck签章 GetCheck签章()
        {
            return null;
        }

        /// <summary>
        /// 列表中的一项：检查后按检查结果写出CheckResult（通过/不通过）与要执行的修复命令Command
        /// </summary>
        private class 检查项 : Base检查
        {
            private readonly Base检查 base检查;

            public 检查项(Base检查 _base检查, string strName)
            {
                base检查 = _base检查;
                Name = strName;
            }

            public override 检查结果 Check(Control control)
            {
                检查结果 result = base检查.Check(control);
                bool b通过 = result == 检查结果.检查成功 || result == 检查结果.不涉及;
                CheckResult = b通过 ? "通过" : "不通过";
                Command = b通过 ? "" : Constants.ItemCommand.安装;
                return result;
            }

            public override bool Action(string command, object param = null)
            {
                return base检查.Action(command, param);
            }

            public override string GetTips(string command)
            {
                return base检查.GetTips(command);
            }
        }
    }
}
