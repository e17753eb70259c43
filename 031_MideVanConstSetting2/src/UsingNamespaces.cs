// Namespaces named by using directives of some presets, which use no type from them:
// MideVan.Interface, Config38, SDK.Common, SybeLor, MideVan.ConstSetting2.Enums, MideVan.TLEnum.
namespace MideVan.Interface { }
namespace Config38 { }
namespace SDK.Common { }
namespace SybeLor { }
namespace MideVan.ConstSetting2.Enums { }
namespace MideVan.TLEnum { }
