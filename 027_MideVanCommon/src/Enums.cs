namespace MideVan.招投标Common
{
    /// <summary>
    /// 用户角色（标书信息.Enum用户角色；没有哪个文件用到具体的值）
    /// </summary>
    public enum Enum用户角色
    {
    }

    /// <summary>
    /// 编制工具类型（标书信息.Enum编制工具类型；没有哪个文件用到具体的值）
    /// </summary>
    public enum Enum编制工具类型
    {
    }

    /// <summary>
    /// 标书文件制作状态（投标文件信息.Enum标书文件制作的状态；没有哪个文件用到具体的值）
    /// </summary>
    public enum Enum标书文件制作状态
    {
    }

    /// <summary>
    /// 工程量清单类型（投标文件信息.Enum工程量清单类型；没有哪个文件用到具体的值）
    /// </summary>
    public enum Enum工程量清单类型
    {
    }
}
