namespace MideVan.ZBTool.Interface
{
    /// <summary>
    /// 招标文件编制子窗体接口：主窗体通过它保存、生成和关闭招标文件
    /// </summary>
    public interface IZBMainForm
    {
        /// <summary>子窗体是否同意关闭（需要时先提示保存）</summary>
        bool Interface获取是否关闭窗口();

        /// <summary>导出招标文件Word</summary>
        void Interface导出招标文件Word();

        /// <summary>设置当前是否已保存</summary>
        void Interface设置是否为保存(bool isSaved);

        /// <summary>设置保存的工程文件名</summary>
        void Interface设置保存文件名(string fileName);

        /// <summary>设置工程是否已更新为当前系统版本</summary>
        void Interface设置是否已经更新(bool isUpdated);

        /// <summary>生成招标文件</summary>
        void Interface生成招标文件();

        /// <summary>保存或另存为招标文件</summary>
        void Interface保存招标文件(bool isSaveAs);
    }
}
