using PTALib;
using Xunit;

namespace MideVan.Tests
{
    public class PTALibTests
    {
        // As CACertCommon_MY.SetCertFilter does it: the PTA wrapper is created, its filter set to an
        // issuer, and the key's certificates read; with no key present there are none, so
        // SetCertStore answers "未发现...证书".
        [Fact]
        public void 读取Key证书_无Key_没有证书()
        {
            iTrusPTAExtClass iTrusPTA = new iTrusPTAExtClass();
            CertFilterClass certFilter = (CertFilterClass)iTrusPTA.Filter;
            certFilter.Clear();
            certFilter.Issuer = "示例用户@生产环境@示例CA认证系统";
            CertificatesClass certCls = (CertificatesClass)iTrusPTA.MyCertificates;
            Assert.Equal(0, certCls.Count);
        }
    }
}
