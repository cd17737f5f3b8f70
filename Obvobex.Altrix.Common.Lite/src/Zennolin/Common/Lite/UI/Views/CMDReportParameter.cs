/*
 * Holds fixed string keys for report command parameters: number of copies, printer, preview and
 * export.
 */
namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    public sealed class CMDReportParameter
    {
        public const string NumCopias = "copies";
        public const string Impresora = "printer";
        public const string Preliminar = "preview";
        public const string Export = "export";
    }
}
