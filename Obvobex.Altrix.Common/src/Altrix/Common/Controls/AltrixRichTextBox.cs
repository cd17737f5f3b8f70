using System.Text;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// RichTextBox que además inserta enlaces con un texto visible distinto de su destino.
    /// </summary>
    public class AltrixRichTextBox : RichTextBox
    {
        /// <summary>
        /// Sustituye la selección por <paramref name="text"/> como enlace a <paramref name="hyperlink"/>
        /// (un campo HYPERLINK de RTF).
        /// </summary>
        public void InsertLink(string text, string hyperlink)
        {
            int start = SelectionStart;
            int length = TextLength - SelectionLength;
            SelectedRtf = @"{\rtf1\ansi{\field{\*\fldinst{HYPERLINK """ + EscapeRtf(hyperlink) + @"""}}{\fldrslt{\ul " + EscapeRtf(text) + "}}}}";
            // A reader without RTF fields (Mono's) drops the whole field; the text is put back
            // underlined then, without its target.
            if (TextLength == length && !string.IsNullOrEmpty(text))
            {
                Select(start, 0);
                SelectedRtf = @"{\rtf1\ansi{\ul " + EscapeRtf(text) + "}}";
            }
        }

        private static string EscapeRtf(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value ?? string.Empty)
            {
                if (c == '\\' || c == '{' || c == '}')
                    sb.Append('\\').Append(c);
                else if (c > 127)
                    sb.Append(@"\u").Append((int)c).Append('?');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
