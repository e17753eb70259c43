namespace MideVan.BusiBidTool.API
{
    /// <summary>
    /// 清单树节点的基类
    /// </summary>
    public abstract class QDTreeBase
    {
    }

    /// <summary>
    /// 计价程序（费用汇总）中的一项
    /// </summary>
    public class 计价程序项
    {
    }

    /// <summary>
    /// 界面刷新项的基类（IMainForm.UpdateGrid 按列表刷新）
    /// </summary>
    public abstract class UIRefreshBase
    {
    }

    /// <summary>
    /// 验证用的其他补充信息
    /// </summary>
    public class Info其他补充
    {
    }
}

namespace MideVan.BusiBidTool.API.标书信息
{
    public class Tree
    {
    }
}

namespace MideVan.BusiBidTool.API.分部分项清单
{
    public class Node : QDTreeBase
    {
    }
}

namespace MideVan.BusiBidTool.API.技术措施
{
    public class Node : QDTreeBase
    {
    }
}

namespace MideVan.BusiBidTool.API.组织措施
{
    public class Node : QDTreeBase
    {
    }
}

namespace MideVan.BusiBidTool.API.其他项目
{
    public class Tree
    {
    }

    public abstract class NodeBase
    {
    }

    public class MasterNode : NodeBase
    {
    }

    public class DetailNode计日工 : NodeBase
    {
    }
}

namespace MideVan.BusiBidTool.API.主要材料
{
    public class Node
    {
    }
}

namespace MideVan.BusiBidTool.API.不计税设备费
{
    public class Node
    {
    }
}

namespace MideVan.BusiBidTool.API.甲供材料
{
    public class Node
    {
    }
}
