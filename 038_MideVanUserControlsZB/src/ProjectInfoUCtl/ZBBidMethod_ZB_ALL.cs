/*
 * Holds two unrelated string settings, each stored and returned unchanged, and each null until
 * assigned.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    //仅用于总包

    public class ZBBidMethod_ZB_ALL
    {
        private string m_IsOpen;
        public string IsOpen
        {
            set { m_IsOpen = value; }
            get { return m_IsOpen; }
        }
        private string m_PricedBOD;
        public string PricedBOD
        {
            set { m_PricedBOD = value; }
            get { return m_PricedBOD; }
        }
    }
}
