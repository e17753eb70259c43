namespace MideVan.TBTool.Interface
{
    /// <summary>投标文件编辑窗体（MDI 子窗体）</summary>
    public interface ITBMainForm
    {
    }

    /// <summary>深圳地区的投标文件编辑窗体</summary>
    public interface ITBMainForm_深圳
    {
    }

    /// <summary>带设计模型文件的投标文件编辑窗体</summary>
    public interface ITBMainForm_模型
    {
    }

    /// <summary>带业绩文件的投标文件编辑窗体</summary>
    public interface ITBMainForm_业绩
    {
    }
}
