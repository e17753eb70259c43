// Stand-in for Microsoft.Office.Interop.Word: the enumerations the bid tool passes (values as in Word).
namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveFormat { wdFormatDocument = 0, wdFormatDocumentDefault = 16, wdFormatPDF = 17 }

    public enum WdProtectionType { wdNoProtection = -1, wdAllowOnlyRevisions = 0, wdAllowOnlyComments = 1, wdAllowOnlyFormFields = 2, wdAllowOnlyReading = 3 }

    public enum WdFieldType { wdFieldEmpty = -1, wdFieldRef = 3, wdFieldAutoText = 79 }

    public enum WdExportFormat { wdExportFormatPDF = 17, wdExportFormatXPS = 18 }

    public enum WdExportOptimizeFor { wdExportOptimizeForPrint = 0, wdExportOptimizeForOnScreen = 1 }

    public enum WdExportRange { wdExportAllDocument = 0, wdExportSelection = 1, wdExportCurrentPage = 2, wdExportFromTo = 3 }

    public enum WdExportItem { wdExportDocumentContent = 0, wdExportDocumentWithMarkup = 7 }

    public enum WdExportCreateBookmarks { wdExportCreateNoBookmarks = 0, wdExportCreateHeadingBookmarks = 1, wdExportCreateWordBookmarks = 2 }

    public enum WdUnits { wdCharacter = 1, wdWord = 2, wdLine = 5, wdStory = 6 }

    public enum WdBreakType { wdPageBreak = 7 }
}
