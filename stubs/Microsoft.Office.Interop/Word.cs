// Stand-in for Microsoft.Office.Interop.Word (not served by any registry), a plain one: the
// declarations that 015's ImportText and 021's DocumentViewer call. Word cannot run here, so
// creating the Application fails (see OfficeNotInstalled.cs) and nothing past it is reached.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveFormat
    {
        wdFormatDocument = 0,
        wdFormatText = 2,
        wdFormatHTML = 8,
        wdFormatFilteredHTML = 10
    }

    public enum WdViewType
    {
        wdNormalView = 1,
        wdPrintView = 3
    }

    public enum WdSeekView
    {
        wdSeekMainDocument = 0,
        wdSeekPrimaryHeader = 1,
        wdSeekPrimaryFooter = 4
    }

    public enum WdProtectionType
    {
        wdNoProtection = -1,
        wdAllowOnlyRevisions = 0,
        wdAllowOnlyComments = 1,
        wdAllowOnlyFormFields = 2,
        wdAllowOnlyReading = 3
    }

    public enum WdReplace
    {
        wdReplaceNone = 0,
        wdReplaceOne = 1,
        wdReplaceAll = 2
    }

    public enum WdColor
    {
        wdColorAutomatic = -16777216,
        wdColorBlack = 0,
        wdColorRed = 255
    }

    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    /// <summary>
    /// Word itself: not on this machine, so making one fails.
    /// </summary>
    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            throw OfficeNotInstalled.Error("Word");
        }

        public virtual bool Visible { get; set; }
        public virtual Documents Documents { get { return null; } }
        public virtual void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public interface Documents
    {
        Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform);
    }

    public interface Document
    {
        Window ActiveWindow { get; }
        WdProtectionType ProtectionType { get; }
        void Activate();
        void Unprotect(ref object Password);
        void Protect(WdProtectionType Type, ref object NoReset, ref object Password, ref object UseIRM, ref object EnforceStyleLock);
        void Save();
        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks);
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface Window
    {
        View View { get; }
        Selection Selection { get; }
    }

    public interface View
    {
        WdViewType Type { get; set; }
        WdSeekView SeekView { get; set; }
    }

    public interface Selection
    {
        int Start { get; set; }
        int End { get; set; }
        int StoryLength { get; }
        string Text { get; set; }
        Find Find { get; }
    }

    public interface Find
    {
        string Text { get; set; }
        bool MatchCase { get; set; }
        Replacement Replacement { get; }
        void ClearFormatting();
    }

    public interface Replacement
    {
        string Text { get; set; }
        Font Font { get; }
        void ClearFormatting();
    }

    public interface Font
    {
        WdColor Color { get; set; }
    }
}
