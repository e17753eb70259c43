/*
 * Carries the descriptive text of a tender project: site, scale, quality standard, environmental
 * measures, geology, features, completed works, main construction methods and a quality assessment
 * of finished work. Each property is a bare wrapper over its own string field, with no checks or
 * defaults.
 */
using System;

namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
    /// <summary>
    /// 招标项目介绍实体
    /// </summary>
    [Serializable]
    public class ZBIntroduceInfo_SZ_JL
    {
        #region 属性

        /// <summary>
        /// Because of [Serializable], the runtime serializer writes private fields by name, so
        /// renaming addressa or its sibling fields changes the stored form of this type.
        /// </summary>
        private string addressa;
        /// <summary>
        /// 工程位置
        /// </summary>
        public string Address
        {
            get { return addressa; }
            set { addressa = value; }
        }

        /// <summary>
        /// All nine fields start null; a property that was never set reads back null, not an empty
        /// string.
        /// </summary>
        private string scalea;
        /// <summary>
        /// 建设规模
        /// </summary>
        public string Scale
        {
            get { return scalea; }
            set { scalea = value; }
        }

        private string qualitya;
        /// <summary>
        /// 质量标准
        /// </summary>
        public string Quality
        {
            get { return qualitya; }
            set { qualitya = value; }
        }

        private string environmenta;
        /// <summary>
        /// 环保措施
        /// </summary>
        public string Environment
        {
            get { return environmenta; }
            set { environmenta = value; }
        }

        private string geologya;
        /// <summary>
        /// 地质情况
        /// </summary>
        public string Geology
        {
            get { return geologya; }
            set { geologya = value; }
        }

        private string featuresa;
        /// <summary>
        /// 工程特点
        /// </summary>
        public string Features
        {
            get { return featuresa; }
            set { featuresa = value; }
        }

        private string othera;
        /// <summary>
        /// 已完建筑安装工程概况
        /// </summary>
        public string Other
        {
            get { return othera; }
            set { othera = value; }
        }

        private string importanta;
        /// <summary>
        /// 主要施工方法
        /// </summary>
        public string Important
        {
            get { return importanta; }
            set { importanta = value; }
        }

        private string evala;
        /// <summary>
        /// 已完工程质量评价
        /// </summary>
        public string Eval
        {
            get { return evala; }
            set { evala = value; }
        }
        #endregion
    }
}
