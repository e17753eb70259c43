namespace MideVan.CA.HttpServer.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Icon favicon {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap ImgCA1 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap ImgCA2 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap ImgCA3 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap ImgCA5 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap logo {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 下拉 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 不签章 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 云南CA {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 保存签章 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 关闭 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 功能选中效果底图 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 北京CA2 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 四川CA_1 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 四川CA_2 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 四川CA_3 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 四川CA_4 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 四川CA_5 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 四川CA_6 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 四川CA_7 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 四川CA_8 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 四川CA_9 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 四川CA_互认 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 四川省中心驱动 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 天威CA {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 天威CA_2 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 天威CA_3 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 安徽省CA互认 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 山东CA1 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 山东CA2 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 山东CA互认 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 山西CA {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 左侧背景 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 弹窗_关闭 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 弹窗_占位图 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 弹窗_背景 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 投影_下 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 投影_右 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 投影_左 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 河北CA互认 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 河南CA {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 河南省互联互通驱动 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 深圳定制版_LOGO {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 深圳定制版_下载 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 深圳定制版_卸载 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 深圳定制版_提示 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 湖北CA {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 滨海CA {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 电子签章 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 福莱易通CA {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 筑龙签章服务_桌面图标ICON {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 签章1 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 签章2 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 签章3 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 签章4 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 翔晟 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书下载_下载 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书下载_卸载 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书下载_右 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书下载_地区下载 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书下载_左 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书下载_提示 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书信息_刷新 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书信息_右_不可点击 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书信息_右_可点击 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书信息_左_不可点击 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书信息_左_可点击 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书信息_未选中 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书信息_背景底图 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 证书信息_选中 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 通用版_banner {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 通用版_下载 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 通用版_关于我们 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 通用版_选择地区 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 通用版_驱动名称 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 颐信CA {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 首次进入_关闭 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 首次进入_头部背景 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 首次进入_级别1_背景 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 首次进入_背景底图 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 驱动下载_弹窗_不再提醒_已勾选 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 驱动下载_弹窗_不再提醒_未勾选 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 驱动下载_弹窗_占位图 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 驱动管理_下拉 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 驱动管理_右侧底图 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 驱动管理_未选中 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 驱动管理_返回 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 驱动管理_选中 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 驱动诊断_异常 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 驱动诊断_未选中 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 驱动诊断_正常 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 驱动诊断_背景底图 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap 驱动诊断_选中 {
            get {
                return null;
            }
        }
    }
}
