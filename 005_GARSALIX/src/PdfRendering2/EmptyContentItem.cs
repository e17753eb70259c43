/*
 * Content item that carries only an operator code and no data.
 */
namespace PdfRendering2
{
    internal class EmptyContentItem : OperatorParser
    {
        internal EmptyContentItem(OperatorCode operatorCode)
        {
            this.SetOperatorCode(operatorCode);
        }

    }
 }
