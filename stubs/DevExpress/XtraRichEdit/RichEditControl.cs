// Stand-in for DevExpress.XtraRichEdit.RichEditControl: a Windows Forms rich text box.
// LoadDocument reads an RTF (or plain text) file; Document gives the text (Text), a simple HTML
// page of it (HtmlText: the paragraphs with their text HTML-encoded) and ReplaceAll, which
// replaces text in place keeping its formatting.
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        PlainText,
        Rtf
    }

    public class RichEditControl : RichTextBox
    {
        public RichEditControl()
        {
            Document = new Document(this);
        }

        public Document Document { get; }

        public void LoadDocument(string fileName, DocumentFormat format)
        {
            LoadFile(fileName, format == DocumentFormat.Rtf ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum SearchOptions
    {
        None,
        CaseSensitive
    }

    /// <summary>The document of a RichEditControl.</summary>
    public class Document
    {
        readonly RichTextBox box;

        internal Document(RichTextBox box)
        {
            this.box = box;
        }

        public string Text => box.Text;

        /// <summary>The text as an HTML page, one paragraph per line.</summary>
        public string HtmlText
        {
            get
            {
                StringBuilder html = new StringBuilder("<html><body>");
                foreach (string line in box.Text.Replace("\r\n", "\n").Split('\n'))
                    html.Append("<p>").Append(WebUtility.HtmlEncode(line)).Append("</p>");
                return html.Append("</body></html>").ToString();
            }
        }

        /// <summary>Replaces every occurrence of the text; returns how many were replaced.</summary>
        public int ReplaceAll(string searchString, string replaceWith, SearchOptions options)
        {
            RichTextBoxFinds finds = options == SearchOptions.CaseSensitive ? RichTextBoxFinds.MatchCase : RichTextBoxFinds.None;
            int count = 0;
            int start = 0;
            while (start <= box.TextLength)
            {
                int at = box.Find(searchString, start, finds);
                if (at < 0)
                    break;
                box.Select(at, searchString.Length);
                box.SelectedText = replaceWith ?? string.Empty;
                start = at + (replaceWith ?? string.Empty).Length;
                count++;
            }
            return count;
        }
    }
}
