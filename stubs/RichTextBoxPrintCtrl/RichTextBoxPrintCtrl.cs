// Stand-in for the outside RichTextBoxPrintCtrl library, which no registry serves: a RichTextBox
// that prints a range of its characters. Mono has no Win32 messages for a rich text box, so the
// text is laid out with System.Drawing in the page's margin box, in the control's font.
using System.Drawing;
using System.Drawing.Printing;

namespace RichTextBoxPrintCtrl
{
	public class RichTextBoxPrintCtrl : System.Windows.Forms.RichTextBox
	{
		/// <summary>
		/// Draws the text from charFrom towards charTo into e.MarginBounds, as much as fits the
		/// page, and returns the index of the first character not printed (charTo when the rest
		/// fitted).
		/// </summary>
		public int Print(int charFrom, int charTo, PrintPageEventArgs e)
		{
			string text = this.Text.Substring(charFrom, charTo - charFrom);
			int fitted, lines;
			// Mono's printer Graphics, kept from page to page, draws one unit to the point whatever its
			// PageUnit says and has an empty clip: there the page's 1/100 inch units are set to points.
			// Its clip of a layout box falls short of the box, so the lines that fit are drawn unclipped.
			if(e.Graphics.VisibleClipBounds.IsEmpty)
				e.Graphics.Transform = new System.Drawing.Drawing2D.Matrix(0.72f, 0, 0, 0.72f, 0, 0);
			using(StringFormat format = new StringFormat(StringFormatFlags.LineLimit | StringFormatFlags.NoClip))
			{
				e.Graphics.MeasureString(text, this.Font, e.MarginBounds.Size, format, out fitted, out lines);
				e.Graphics.DrawString(text.Substring(0, fitted), this.Font, Brushes.Black, e.MarginBounds, format);
			}
			return charFrom + fitted;
		}
	}
}
