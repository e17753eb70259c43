namespace MideVan.Cache { class __P {} }
namespace MideVan.Controls { class __P {} }
namespace MideVan.UserControls.Resources { class __P {} }
namespace MideVan.AxC { class __P {} }
namespace MideVan.FileManager.Common { class __P {} }
namespace MideVan.UserControls.ZB.Common.Table { class __P {} }
namespace MideVan.UserControls.ZB.BidMethodUCtl { class __P {} }
namespace MideVan.UserControls.ZB.BidEvaluationMethodUCtl { class __P {} }
namespace MideVan.PDF.ZB_ConstSetting { class __P {} }
namespace MideVan.PDF.PageSizeSetting { class __P {} }
namespace AxPDFXCVIEWLib { class __P {} }
namespace MideVan.Win { class __P {} }
namespace MideVan.UserControls.ContextMenuStrips.project { class __P {} }
namespace MideVan.UserControls.ZB.EvalItemUCtr { class __P {} }
namespace zNiI4E5BCtDIeX2ZOu { static class JvcPLNnlO0s99rHu6y { public static string HoWxXgoKb(int i) { return string.Empty; } } }
namespace MideVan.Common { class PropertyGridTenderWay_DZ_SG:System.ComponentModel.Int32Converter {} class PropertyGridTenderWay:System.ComponentModel.Int32Converter {} class PropertyGridExamineWay:System.ComponentModel.Int32Converter {}
class PropertyGridValuationWay_TY_SG:System.ComponentModel.Int32Converter {} class PropertyGridTenderWay_TY_SG:System.ComponentModel.Int32Converter {} class PropertyGridTenderWay_SN_SG:System.ComponentModel.Int32Converter {} class PropertyGridTenderWay_RZ_JL:System.ComponentModel.Int32Converter {} class PropertyGridTenderWay_PY_SG:System.ComponentModel.Int32Converter {} class PropertyGridTenderWay_MY_SG:System.ComponentModel.Int32Converter {} class PropertyGridTenderWay_BJ_SG:System.ComponentModel.Int32Converter {} class PropertyGridTenderWay_AY_SG:System.ComponentModel.Int32Converter {} class PropertyGridComboBoxItemQualification:System.ComponentModel.Int32Converter {} }
