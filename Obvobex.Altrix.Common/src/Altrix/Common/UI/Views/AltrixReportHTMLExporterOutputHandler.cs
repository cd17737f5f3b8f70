/*
 * Keeps the HTML page that the ActiveReports HTML export passes to OutputHtmlData, removes its img
 * tags and writes it to fileName when Finish runs. Finish needs an earlier Html-kind call, because
 * html stays null until then.
 */
using System.Text;
using System.Text.RegularExpressions;
using DataDynamics.ActiveReports.Export.Html;

namespace Obvobex.Altrix.Common.UI.Views
{
    class AltrixReportHTMLExporterOutputHandler : IOutputHtml
    {
        private string fileName;
        private StringBuilder html;
        public AltrixReportHTMLExporterOutputHandler(string fileName)
        {
            this.fileName = fileName;
        }

        public void Finish()
        {
            RemoveImages();
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(fileName, false))
            {
                writer.Write(html.ToString());
            }
        }

        public string OutputHtmlData(HtmlOutputInfoArgs info)
        {
            if (info.OutputKind == HtmlOutputKind.Html)
            {
                int count = (int)info.OutputStream.Length;
                byte[] b = new byte[count];
                info.OutputStream.Seek(0, System.IO.SeekOrigin.Begin);
                info.OutputStream.Read(b, 0, count);
                // The whole stream is read from position 0 and decoded as UTF-8, and a later
                // Html-kind call replaces the page kept before.
                html = new StringBuilder(System.Text.Encoding.UTF8.GetString(b, 0, count));
            }
            return null;
        }

        private void RemoveImages()
        {
            // Because .* is greedy and stops at line breaks, each match runs from an <img to the
            // last /> on that line, and all of that text is removed.
            Regex regex = new Regex(@"(<img.*/>)");
            MatchCollection matches = regex.Matches(html.ToString());
            foreach (Match match in matches)
            {
                html.Replace(match.Value, string.Empty);
            }
        }
    }
}
