namespace MideVan.BillConvert.API
{
    /// <summary>
    /// Tax method as a plain two-way switch; 计税方式 also has a 营业税 member but numbers it 2, so the
    /// two enums cannot be cast into each other.
    /// </summary>
    public enum 税金计算类型
    {
        营业税=0,
        增值税=1
    }
    /// <summary>
    /// Invalid is -1 so that 0 stays a real tender method, 公开招标; an uninitialised field of this
    /// type therefore reads as open tender, not as unset.
    /// </summary>
    public enum 招标方式
    {
        Invalid=-1,
        公开招标 = 0,
        邀请招标 = 1,
        竞争性谈判 = 2,
        双信封招标 = 3,
        公开比选 = 4,
        邀请比选 = 5,
        单一来源 = 6,
    }
    public enum 工程类型
    {
        Invalid = -1,
        一般工程 = 0,
        重点工程 = 1
    }
    /// <summary>
    /// Resource kinds sit in 0x01 to 0x09 and bill-row kinds start at 0x64, so a numeric range test
    /// separates the two groups. Invalid is 0, the default of an unset field. 0x6A is unassigned.
    /// </summary>
    public enum QuantityItemType
    {
        Invalid = 0,
        /// <summary>
        /// 人工
        /// </summary>
        人工 = 0x01,
        /// <summary>
        /// 材料
        /// </summary>
        材料 = 0x02,
        /// <summary>
        /// 机械
        /// </summary>
        机械 = 0x03,
        /// <summary>
        /// 设备
        /// </summary>
        设备 = 0x04,
        /// <summary>
        /// 主材
        /// </summary>
        主材 = 0x05,
        /// <summary>
        /// 其他 
        /// </summary>
        其他 = 0x06,
        /// <summary>
        /// 配比材料
        /// </summary>
        配比材料 = 0x07,
        /// <summary>
        /// 机械台班 
        /// </summary>
        机械台班 = 0x08,        
        /// <summary>
        ///  辅材
        /// </summary>
        辅材 = 0x09,
        /// <summary>
        /// 标题项
        /// </summary>
        标题项 = 0x64,
        /// <summary>
        /// 清单项
        /// </summary>
        清单项 = 0x65,
        /// <summary>
        /// 工作内容项
        /// </summary>
        工作内容项 = 0x66,
        /// <summary>
        /// 子目项
        /// </summary>
        子目项 = 0x67,
        /// <summary>
        /// These two add-on fee rows have no summary of their own; they continue the row-kind range
        /// after 子目项.
        /// </summary>
        安装增加费子目 = 0x68,
        机械增加费子目 = 0x69,
        /// <summary>
        /// 这种值仅用来表示一种状态，不能用于Bind，也不能用来和数据库交互
        /// </summary>
        临时空白清单项 = 0x6B,
        /// <summary>
        /// 工程建设其它费项
        /// </summary>
        工程建设其它费项 = 0x6C,
        /// <summary>
        /// 设备及工器具购置费项
        /// </summary>
        设备及工器具购置费项 = 0x6D,
        /// <summary>
        /// 单项工程其它费项
        /// </summary>
        单项工程其它费项 = 0x6E,
        /// <summary>
        /// 定额子目分析项
        /// </summary>
        定额子目分析项 = 0x6F,
        #region 新版本增加
        设备费 = 0x0A,
        施工机具设备费 = 0x0B,
        工料机输入 = 0x0C,
        附属性成品半成品 = 0x0D,
        Title = 标题项,
        WorkItem = 0x70,
        #endregion
    };

    /// <summary>
    /// 文件类型枚举
    /// </summary>
    public enum 清单文件类型
    {
        /// <summary>
        /// Code 6 follows 2 with 3 to 5 unassigned; the numbers are written to files, so the gap
        /// must be kept.
        /// </summary>
        Invalid = -1,
        招标 = 0,
        投标 = 1,
        标底 = 2,
        清单结算文件 = 6,
        #region 新版本增加
        清单文件招标 = 招标,
        招标文件 = 招标,
        TenderProject = 招标,
        清单文件投标 = 投标,
        投标文件 = 投标,
        清单文件控制价 = 标底,
        最高限价 = 标底,
        Control = 标底,
        Settle = 清单结算文件,
        #endregion
    };

    /// <summary>
    /// 工程节点类型枚举
    /// </summary>
    public enum 工程节点类型
    {
        /// <summary>
        /// 标段
        /// </summary>
        标段 = 0,
        /// <summary>
        /// 单项工程
        /// </summary>
        单项工程 = 1,
        /// <summary>
        /// 单位工程
        /// </summary>
        单位工程 = 2,
        #region 新版本增加
        工程节点类型_标段工程 = 标段,
        标段工程 = 标段,
        标段工程Object = 标段,
        节点类型标段 = 标段,
        项目节点 = 标段,
        ObjectNode = 标段,
        建设项目 = 标段,
        项目 = 标段,
        总项目 = 标段,
        工程节点类型_单项工程 = 单项工程,
        单项工程Object = 单项工程,
        单项节点 = 单项工程,
        工程 = 单项工程,
        BillOfQuantityNode = 单项工程,
        工程节点类型_单位工程 = 单位工程,
        单位工程Object = 单位工程,
        单位节点 = 单位工程,
        WorkFeeNode = 单位工程,
        专业工程 = 单位工程,
        工程项目 = 3,
        #endregion
    };

    /// <summary>
    /// 组价方式类型
    /// </summary>
    public enum 组价方式
    {
        /// <summary>
        /// Invalid is -1 so that 0 remains the bill-based pricing mode.
        /// </summary>
        Invalid = -1,
        清单=0,
        费率=1,
        #region 新版本增加
        按照措施总价计算 = 2,
        按照子目人工材料费计算 = 3,
        #endregion
    }

}
