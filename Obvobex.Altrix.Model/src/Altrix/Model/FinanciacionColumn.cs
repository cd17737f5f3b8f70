using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enum <see cref="FinanciacionColumn"/> para la tabla "TbEconomia_Financiacion".
	/// </summary>
	[Serializable]
	public enum FinanciacionColumn
	{
		/// <summary>Campo <see cref="FinanciacionEntity.IdFinanciacion"/>
		/// de la tabla "TbEconomia_Financiacion" en la base de datos.
		/// </summary>
		[EnumTextValue("IdFinanciacion")]
		[ColumnEnum("IdFinanciacion", typeof(Int32), DbType.Int32, true, false, false)]
		IdFinanciacion = 1,
		/// <summary>Campo <see cref="FinanciacionEntity.DiasPrimerPago"/>
		/// de la tabla "TbEconomia_Financiacion" en la base de datos.
		/// </summary>
		[EnumTextValue("DiasPrimerPago")]
		[ColumnEnum("DiasPrimerPago", typeof(Int32), DbType.Int32, false, false, false)]
		DiasPrimerPago = 2,
		/// <summary>Campo <see cref="FinanciacionEntity.Interes"/>
		/// de la tabla "TbEconomia_Financiacion" en la base de datos.
		/// </summary>
		[EnumTextValue("Interes")]
		[ColumnEnum("Interes", typeof(Decimal), DbType.Decimal, false, false, false)]
		Interes = 3,
		/// <summary>Campo <see cref="FinanciacionEntity.DiasPrimerPago2"/>
		/// de la tabla "TbEconomia_Financiacion" en la base de datos.
		/// </summary>
		[EnumTextValue("DiasPrimerPago2")]
		[ColumnEnum("DiasPrimerPago2", typeof(Int32), DbType.Int32, false, false, false)]
		DiasPrimerPago2 = 4
	}

	/// <summary>Delegado <see cref="FinanciacionEventHandler"/> para los eventos del objeto <see cref="FinanciacionEntity"/>.</summary>
	public delegate void FinanciacionEventHandler(object sender, FinanciacionEventArgs e);
}
