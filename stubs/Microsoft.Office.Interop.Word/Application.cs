// Stand-in for Microsoft.Office.Interop.Word.Application: no Word here; documents are .docx packages
// handled by Document (WordprocessingML read and written directly), PDF export by LibreOffice headless.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        internal readonly List<Document> OpenDocuments = new List<Document>();

        public Application()
        {
            Documents = new Documents(this);
            Options = new Options();
            NormalTemplate = new Template();
            ActiveWindow = new Window();
            Selection = new Selection(this);
        }

        public Documents Documents { get; private set; }

        public Document ActiveDocument
        {
            get { return OpenDocuments.Count == 0 ? null : OpenDocuments[OpenDocuments.Count - 1]; }
        }

        public Options Options { get; private set; }

        public Template NormalTemplate { get; private set; }

        public Window ActiveWindow { get; private set; }

        public Selection Selection { get; private set; }

        public bool Visible { get; set; }

        public string Caption { get; set; }

        /// <summary>退出：未关闭的文档不保存</summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            OpenDocuments.Clear();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        private readonly Application application;

        internal Documents(Application application)
        {
            this.application = application;
        }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            Document document = new Document(application, (string)FileName);
            application.OpenDocuments.Add(document);
            application.Selection.SetStoryEnd(document);
            return document;
        }
    }

    public class Options
    {
        public bool CheckSpellingAsYouType { get; set; }

        public bool CheckGrammarAsYouType { get; set; }
    }

    public class Template
    {
        public bool Saved { get; set; }
    }

    public class Window
    {
        public Window()
        {
            View = new View();
        }

        public View View { get; private set; }
    }

    public class View
    {
        public bool ReadingLayout { get; set; }
    }
}
