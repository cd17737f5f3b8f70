/*
 * Defines the string keys used for report options: copies, printer, preview and export.
 */
namespace Obvobex.Altrix.Common.UI.Views
{
	public sealed class CMDReportParameter
	{
		public const string NumCopias = "copies";
		public const string Impresora = "printer";
		public const string Preliminar = "preview";
		public const string Export = "export";
	}
}
