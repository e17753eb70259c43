// Namespaces named by using directives of some profiles, which use no type from them:
// BDWorks, MideVan.CADCommon, MideVan.PR (SettingClass_DZ_SG), MideVan.Schema (SettingClass_DZ_JL),
// ZhPublicControlAndClass (SettingClass_MY_GL).
namespace BDWorks { }
namespace MideVan.CADCommon { }
namespace MideVan.PR { }
namespace MideVan.Schema { }
namespace ZhPublicControlAndClass { }
