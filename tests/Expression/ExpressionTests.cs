using System;
using System.Collections.Generic;
using Xunit;
using Expr = Expression.Expression;
using Expression;

namespace MideVan.Tests
{
    public class ExpressionTests
    {
        private static double Eval(string strExpression, params (string, double)[] variables)
        {
            var dict = new Dictionary<string, double>();
            foreach (var (name, value) in variables) dict[name] = value;
            return new Expr(strExpression).Execute(new DictionaryGetVariableValue(dict));
        }

        [Fact]
        public void Variables_AreReadFromTheProviderAndSerialExpressionsResolveEachOther()
        {
            Assert.Equal(27.5, Eval("price*qty+fee", ("price", 2.5), ("qty", 10), ("fee", 2.5)));

            var serial = new SerialExpression("total:sum:price*qty+tax\ntax:fee:price*0.5\nprice:in:4\nqty:in:3", 1);
            Dictionary<string, double> values = serial.CalculateAll();
            Assert.Equal(14, values["TOTAL"]);
            Assert.Equal(2, serial.GetValue("tax"));

            var loop = new SerialExpression("aa:x:bb+1\nbb:x:aa", 1);
            Assert.Throws<Exception>(() => loop.GetValue("aa"));
        }

        [Theory]
        [InlineData("Sum(1,2,3)", 6)]
        [InlineData("Avg(1,2,6)", 3)]
        [InlineData("Max(2,7,5)", 7)]
        [InlineData("Min(2,7,5)", 2)]
        [InlineData("Ceiling(2.1)+Floor(2.9)", 5)]
        [InlineData("max(1,Min(4,3))*2", 6)]
        [InlineData("Sum(price,2*price)", 12)]
        [InlineData("Sum((1+2),3)", 6)]
        public void Functions(string strExpression, double dExpected)
        {
            Assert.Equal(dExpected, Eval(strExpression, ("price", 4)));
        }

        [Theory]
        [InlineData("2+3*4", 14)]
        [InlineData("8/2*2", 8)]
        [InlineData("10-4-3", 3)]
        [InlineData("(2+3)*4", 20)]
        [InlineData("(1+1)*(2+1)", 6)]
        [InlineData("2(3+1)", 8)]
        [InlineData("1+2>=3 and 0<=1", 1)]
        [InlineData("1 or 0 and 0", 1)]
        public void OperatorPrecedence(string strExpression, double dExpected)
        {
            Assert.Equal(dExpected, Eval(strExpression));
        }

        [Theory]
        [InlineData("-3+2", -1)]
        [InlineData("2*(-3)", -6)]
        [InlineData("Floor(-0.5)", -1)]
        [InlineData("2*-3", -6)]
        [InlineData("-(1+2)", -3)]
        public void Sign_IsReadAsASign(string strExpression, double dExpected)
        {
            Assert.Equal(dExpected, Eval(strExpression));
        }

        [Theory]
        [InlineData("(1+2")]
        [InlineData("1+2)")]
        [InlineData("1 > 2")]
        [InlineData("Max 3")]
        [InlineData("2*$")]
        public void MalformedExpression_ThrowsExpressionException(string strExpression)
        {
            Assert.Throws<ExpressionException>(() => Eval(strExpression));
        }

        [Fact]
        public void NaNValue_GivesNaNInsteadOfCrashing()
        {
            Assert.True(double.IsNaN(Eval("aa*1", ("aa", double.NaN))));
        }

        [Fact]
        public void UnknownVariable_ThrowsExpressionException()
        {
            Assert.Throws<ExpressionException>(() => Eval("price*2"));
        }
    }
}
