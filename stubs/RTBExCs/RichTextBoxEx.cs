// Stand-in for the RTBExCs.RichTextBoxEx control library, which can't be had here:
// a RichTextBox with the members that Form1 calls: Rtf, and the selection formatting.
// It formats selected text only: under Mono, a font set on an empty selection leaves an empty
// tag that makes the text's next layout throw (a duplicate key in Mono's kerning cache).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RTBExCs
{
    public class RichTextBoxEx : RichTextBox
    {
        /// <summary>
        /// refuses text that is not RTF, as Windows' RichTextBox does (Mono's takes it as RTF)
        /// </summary>
        public new string Rtf
        {
            get { return base.Rtf; }
            set
            {
                if (!value.Contains(@"{\rtf"))
                {
                    throw new ArgumentException("File format is not valid.");
                }
                base.Rtf = value;
            }
        }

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
            FormatSelection(current => new Font(face, current.Size, current.Style));
        }

        public void SetSelectionSize(int size)
        {
            FormatSelection(current => new Font(current.FontFamily, size, current.Style));
        }

        private void SetSelectionStyle(FontStyle style, bool on)
        {
            FormatSelection(current => new Font(current, on ? current.Style | style : current.Style & ~style));
        }

        private void FormatSelection(Func<Font, Font> change)
        {
            if (SelectionLength == 0)
            {
                return;
            }
            SelectionFont = change(SelectionFont ?? Font);
        }
    }
}
