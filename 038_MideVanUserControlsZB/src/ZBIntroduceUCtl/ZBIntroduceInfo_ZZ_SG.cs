/*
 * Holds nine free-text string fields describing a subject as a plain serializable record, with no
 * validation or logic of its own.
 */
namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
	using System;
    using System.IO.Compression;
	using System.Windows.Forms;
    using MideVan.Common;
    using MideVan.ConstSetting;
    using MideVan.PDF;

    /// <summary>
    /// Marks instances as serializable so .NET formatters can persist all nine private fields.
    /// </summary>
    [Serializable()]
    public class ZBIntroduceInfo_ZZ_SG
    {
        /// <summary>
        /// Every field starts as null until its setter is called, and each setter stores any value,
        /// including null or an empty string, exactly as given.
        /// </summary>
        private string address;
        private string scale;
        private string quality;
        private string environment;
        private string geology;
        private string features;
        private string other;
        private string important;
        private string eval;

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public string Scale
        {
            get { return scale; }
            set { scale = value; }
        }

        public string Quality
        {
            get { return quality; }
            set { quality = value; }
        }

        public string Environment
        {
            get { return environment; }
            set { environment = value; }
        }

        public string Geology
        {
            get { return geology; }
            set { geology = value; }
        }

        public string Features
        {
            get { return features; }
            set { features = value; }
        }

        public string Other
        {
            get { return other; }
            set { other = value; }
        }

        public string Important
        {
            get { return important; }
            set { important = value; }
        }

        public string Eval
        {
            get { return eval; }
            set { eval = value; }
        }
    }
}
