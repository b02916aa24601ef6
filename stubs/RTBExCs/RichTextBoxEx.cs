// Stand-in for the RTBExCs.RichTextBoxEx control library, which can't be had here:
// a RichTextBox with the selection-formatting members that Form1 calls.
using System.Drawing;
using System.Windows.Forms;

namespace RTBExCs
{
    public class RichTextBoxEx : RichTextBox
    {
        public void SetSelectionBold(bool bold)
        {
            SetSelectionStyle(FontStyle.Bold, bold);
        }

        public void SetSelectionItalic(bool italic)
        {
            SetSelectionStyle(FontStyle.Italic, italic);
        }

        public void SetSelectionUnderlined(bool underlined)
        {
            SetSelectionStyle(FontStyle.Underline, underlined);
        }

        public void SetSelectionFont(string face)
        {
            Font current = SelectionFont ?? Font;
            SelectionFont = new Font(face, current.Size, current.Style);
        }

        public void SetSelectionSize(int size)
        {
            Font current = SelectionFont ?? Font;
            SelectionFont = new Font(current.FontFamily, size, current.Style);
        }

        private void SetSelectionStyle(FontStyle style, bool on)
        {
            Font current = SelectionFont ?? Font;
            SelectionFont = new Font(current, on ? current.Style | style : current.Style & ~style);
        }
    }
}
