namespace AxObroTro {
    /// <summary>
    ///处理 AxObroTro 控件事件的协调程序类。
    ///</summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxEpH5ToolEventMulticaster : ObroTro._DEpH5ToolEvents {
        
        private AxEpH5Tool parent;
        
        /// <summary>
        ///初始化 AxEpH5ToolEventMulticaster 类的新实例。
        ///</summary>
        public AxEpH5ToolEventMulticaster(AxEpH5Tool parent) {
            this.parent = parent;
        }
    }
}
