/*
 * Enumerates four columns, numbered 1 to 4, whose attributes give name, CLR type, DbType, three
 * flags and, for strings, a trailing integer.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum MonedasColumn
	{
		/// <summary>
		/// IdMoneda is a String with trailing integer 3 and is the only member with the first flag
		/// set.
		/// </summary>
		[EnumTextValue("IdMoneda")]
		[ColumnEnum("IdMoneda", typeof(String), System.Data.DbType.String, true, false, false, 3)]
		IdMoneda = 1,
		[EnumTextValue("Moneda")]
		[ColumnEnum("Moneda", typeof(String), System.Data.DbType.String, false, false, true, 150)]
		Moneda = 2,
		[EnumTextValue("CambioEuroMoneda")]
		[ColumnEnum("CambioEuroMoneda", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
		CambioEuroMoneda = 3,
		[EnumTextValue("CambioMonedaEuro")]
		[ColumnEnum("CambioMonedaEuro", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
		CambioMonedaEuro = 4
	}
}
