using System;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Contract queries run through ConsultaService (Consulta.IdConsulta).
	/// </summary>
	public enum ConsultasContrato
	{
		// No data gives the query's number: picked one, after those of ConsultasID.
		ClienteFacturacion = 9100
	}

	/// <summary>
	/// Invoice queries run through ConsultaService (Consulta.IdConsulta).
	/// </summary>
	public enum ConsultasFacturas
	{
		// No data gives the query's number: picked one, after those of ConsultasID.
		ClientePagoPlanning = 9110
	}

	/// <summary>
	/// MIME types of the stored files (Archivo).
	/// </summary>
	public static class MimeTypes
	{
		/// <summary>
		/// True for a "type/subtype" value.
		/// </summary>
		public static bool ValidateMime(string mime)
		{
			if (string.IsNullOrEmpty(mime))
				return false;
			int slash = mime.IndexOf('/');
			return slash > 0 && slash < mime.Length - 1 && mime.IndexOf('/', slash + 1) < 0;
		}
	}

	/// <summary>
	/// Formats the values of the analyses (AxTypes) with the format of their parameter, in the
	/// current culture.
	/// </summary>
	public class AxTypeFormatProvider : IFormatProvider, ICustomFormatter
	{
		public object GetFormat(Type formatType)
		{
			return typeof(ICustomFormatter).Equals(formatType) ? this : null;
		}

		public string Format(string format, object arg, IFormatProvider formatProvider)
		{
			if (arg == null)
				return string.Empty;
			IFormattable formattable = arg as IFormattable;
			return formattable != null ? formattable.ToString(format, System.Globalization.CultureInfo.CurrentCulture) : arg.ToString();
		}
	}
}
