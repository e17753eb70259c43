namespace Expression
{
    /// <summary>
    /// A binary operator. MergeOnce evaluates the operator with the larger priority first.
    /// </summary>
    public interface IOperator
    {
        int GetPriority();
        double Execute(double dLeft, double dRight);
        string GetOperatorString();
    }
}
