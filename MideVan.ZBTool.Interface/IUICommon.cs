using System.Windows.Forms;
using System.Xml;
using MideVan.ZTB.Common;

namespace MideVan.ZBTool.Interface
{
    /// <summary>
    /// 招标编制界面程序集（MideVan.ZBTool.UI）的公共操作，主窗体经由它装载按钮、新建、打开和查看招标文件
    /// </summary>
    public interface IUICommon
    {
        /// <summary>调用非公共按钮的处理方法</summary>
        void Interface调用按钮的处理方法(string str按钮处理方法名称, Form mainForm);

        /// <summary>新建招标工程，返回工程的解压路径</summary>
        bool Interface新建招标工程(SysConfigInfo sysConfig, out string toRarPath);

        /// <summary>打开招标工程文件，返回工程的解压路径</summary>
        bool Interface打开招标工程(SysConfigInfo sysConfig, string fileName, string rarRunPath, out string toRarPath);

        /// <summary>查看招标文件</summary>
        void Interface查看招标文件(string fileName);

        /// <summary>工具栏和菜单按钮的配置节点</summary>
        XmlNodeList Interface获取工具栏按钮();

        /// <summary>软证书验证，通过返回true</summary>
        bool Interface软证书验证(SysConfigInfo sysConfig);
    }
}
