// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraPrintingLinks —
// a link that prints the text of a rich text box.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrintingLinks
{
    public class RichTextBoxLink : Link
    {
        public RichTextBoxLink() { }
        public RichTextBoxLink(PrintingSystemBase ps) : base(ps) { }
        public RichTextBox RichTextBox { get; set; }
        protected override void CreateDetail(BrickGraphics graph)
        {
            if (RichTextBox == null) return;
            SizeF page = graph.ClientPageSize;
            graph.Font = RichTextBox.Font;
            graph.DrawString(RichTextBox.Text, Color.Black, new RectangleF(0, 0, page.Width, page.Height), BorderSide.None);
        }
    }
}
