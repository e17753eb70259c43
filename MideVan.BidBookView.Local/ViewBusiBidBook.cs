using MideVan.BusiBidTool.MainUI.New;
using MideVan.ConstSetting2;
using ConfigInfo = MideVan.BusiBidTool.API.ConfigInfo;

namespace MideVan.BidBookView.Local
{
    /// <summary>
    /// 商务标书（招标书、投标书、标底书）查看：在商务标编制工具的查看窗体中显示；后两个参数调用方只传 false，未用
    /// </summary>
    public class ViewBusiBidBook
    {
        public bool ViewBidBook(string strFileName, bool bln参数2, bool bln参数3)
        {
            // 查看窗体按 ConfigInfo 认标书：由调用方已选定的地区系统设置填写（如商务标编制系统的 LoadLocalCity）
            SettingClassInfo entity = SettingClass.Entity地区系统设置;
            ConfigInfo.商务标编制系统窗体显示名称 = entity.Str商务标投标编制系统名称;
            ConfigInfo.服务电话 = entity.Str服务电话;
            ConfigInfo.清单招标文件类型描述 = entity.Str商务标招标文件类型描述;
            ConfigInfo.清单投标文件类型描述 = entity.Str商务标投标文件类型描述;
            ConfigInfo.清单标底文件类型描述 = entity.Str商务标招标控制价文件类型描述;
            ConfigInfo.商务标招标标书文件后缀 = entity.Str商务标招标标书文件后缀;
            ConfigInfo.商务标投标标书文件后缀 = entity.Str商务标投标标书文件后缀;
            ConfigInfo.商务标标底标书文件后缀 = entity.Str商务标招标控制价标书文件后缀;
            // 标书与商务标编制系统所存的一样，是7z压缩的数据库
            ConfigInfo.Is文件是否使用7z_7z压缩方式 = true;
            return new ViewBidBook().ViewBidBookFileDoubleClick(strFileName);
        }
    }
}
