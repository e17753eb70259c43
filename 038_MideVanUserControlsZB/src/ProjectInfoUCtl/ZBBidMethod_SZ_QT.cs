/*
 * Plain holder of four strings, BidMethod, DBFF, QTFF and QTDBFF, each exposed through a get/set
 * property over its own private field with no checks, so null or empty values pass through
 * unchanged.
 */
using System.Windows.Forms;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ZBBidMethod_SZ_QT
    {
        private string _BidMethod;
        private string _DBFF;
        private string _QTFF;
        private string _QTDBFF;

        public string BidMethod
        {
            get { return _BidMethod; }
            set { _BidMethod = value; }
        }

        public string DBFF
        {
            get { return _DBFF; }
            set { _DBFF = value; }
        }

        public string QTFF
        {
            get { return _QTFF; }
            set { _QTFF = value; }
        }

        public string QTDBFF
        {
            get { return _QTDBFF; }
            set { _QTDBFF = value; }
        }
    }
}
