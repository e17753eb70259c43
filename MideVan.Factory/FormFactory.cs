using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace MideVan.Factory
{
    /// <summary>
    /// 窗体工厂：按专业代码创建界面程序集中的窗体
    /// </summary>
    public static class FormFactory
    {
        /// <summary>
        /// 创建程序集 assemblyName（与本程序同目录）中 "{assemblyName}.{专业代码}.{formName}" 的窗体；
        /// 程序集或该专业的窗体不存在时返回null
        /// </summary>
        public static Form CreateForm(string assemblyName, string formName, string str专业代码)
        {
            string fileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), assemblyName + ".dll");
            if (!File.Exists(fileName))
            {
                return null;
            }

            Type type = Assembly.LoadFrom(fileName).GetType(assemblyName + "." + str专业代码 + "." + formName, false);
            if (type == null || !typeof(Form).IsAssignableFrom(type))
            {
                return null;
            }
            return (Form)Activator.CreateInstance(type);
        }
    }
}
