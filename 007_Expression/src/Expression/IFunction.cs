using System.Collections.Generic;

namespace Expression
{
    /// <summary>
    /// A function called by name, such as Max(a,b); the arguments arrive already evaluated.
    /// </summary>
    public interface IFunction
    {
        string GetFunctionName();
        double Execute(List<double> listParameter);
    }
}
