/*
 * Contract for a preset whose single property builds one region's settings.
 */
namespace MideVan.ConstSetting2
{
    interface ISettingClass
    {
        SettingClassInfo Entity地区系统设置 { get; }
    }
}
