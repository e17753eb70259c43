/*
 * Holds the actions that follow a PDFAction, read from the parent's /Next array when the
 * collection is created. An entry may be a dictionary placed directly in the array or an indirect
 * object whose dictionary is taken; entries that are neither are skipped. Each child is built with
 * PDFAction.CreateFromDictionary, so its own followers are read the same way.
 */
namespace GARSALIX.Components.PDFView4NET.Actions
{
    using GARSALIX.Components.PDFEngine;
    using GARSALIX.Components.PDFEngine.PDFObjects;

    public class PDFActionCollection : PDFCollection<PDFAction, PDFAction>
    {
        internal PDFActionCollection(PDFAction pdfaction)
            : base(pdfaction)
        {
            PdfArray arrayOfActions = pdfaction.GetDictionary().GetArrayValue("/Next", null);
            if (arrayOfActions != null)
            {
                for (int i = 0; i < arrayOfActions.GetCount(); i++)
                {
                    PdfDictionary actionDictionary = arrayOfActions.GetItem(i) as PdfDictionary;
                    if (actionDictionary == null)
                    {
                        PdfObject2 actionIndirect = arrayOfActions.GetItem(i) as PdfObject2;
                        if (actionIndirect != null)
                        {
                            actionDictionary = actionIndirect.GetDictionary();
                        }
                    }
                    if (actionDictionary != null)
                    {
                        PDFAction action = PDFAction.CreateFromDictionary(actionDictionary);
                        this.InsertItem(i, action);
                    }
                }
            }
        }

        protected override void InsertItem(int index, PDFAction newItem)
        {
            base.InsertItem(index, newItem);
        }

        protected override void SetItem(int index, PDFAction newItem)
        {
            base.SetItem(index, newItem);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // Each child's own followers are cleared before this list is emptied; none of these
            // list members rewrite the /Next array in the dictionary.
            foreach (PDFAction action in Items)
            { 
                action.Actions.Clear();
            }
            base.ClearItems();
        }
    }
}
