using System;
using MideVan.驱动检查.Common;
using Xunit;

namespace MideVan.Tests
{
    public class 签名检测Tests
    {
        public class 无Key驱动 : ICheck驱动
        {
            public string 检测驱动() { return "未检测到USB Key"; }
        }

        public class 初始化失败驱动
        {
            public 初始化失败驱动() { throw new InvalidOperationException("驱动未安装"); }
        }

        // The parent writes the job, starts the signature-check program on it and reads the result back.
        [Fact]
        public void 子进程检测_存在的组件和类_通过()
        {
            Assert.Equal("", 签名子进程调度.调用进程检测(typeof(Base检查)));
        }

        [Fact]
        public void 子进程检测_不存在的组件_返回原因()
        {
            Assert.Equal("签名组件不存在：MideVan.CA.不存在.dll", 签名子进程调度.调用进程检测("MideVan.CA.不存在.dll", "MideVan.CA.不存在.签名"));
        }

        [Theory]
        [InlineData("MideVan.Tests.签名检测Tests+不存在", "签名组件中不存在类：MideVan.Tests.签名检测Tests+不存在")]
        [InlineData("MideVan.Tests.签名检测Tests+无Key驱动", "未检测到USB Key")]
        [InlineData("MideVan.Tests.签名检测Tests+初始化失败驱动", "驱动未安装")]
        public void Check签名检测_不通过时记下原因(string str调用类, string str原因)
        {
            Class签名检测 check = new Class签名检测(typeof(签名检测Tests).Assembly.Location, str调用类);
            check.Check签名检测();
            Assert.Equal(Enum签名检测结果.检测不通过, check.enum签名检测);
            Assert.Equal(str原因, check.Str检测异常说明);
        }
    }
}
