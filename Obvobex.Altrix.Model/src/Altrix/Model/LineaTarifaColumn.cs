/*
 * Lists the seven columns of the LineaTarifa table, numbered 1 to 7, with their text names, CLR
 * types, DbTypes and three flags, plus a length on the one string column. LineaTarifaEventArgs
 * uses one member to name the column an event refers to.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	#region Column enum

	[Serializable]
	public enum LineaTarifaColumn
	{
			[EnumTextValue("IdLineaTarifa")]
			[ColumnEnum("IdLineaTarifa", typeof(Int64), DbType.Int64, true, false, false)]
			IdLineaTarifa = 1,

			[EnumTextValue("IdTarifa")]
			[ColumnEnum("IdTarifa", typeof(Int64), DbType.Int64, false, false, false)]
			IdTarifa = 2,

			[EnumTextValue("Unidades")]
			[ColumnEnum("Unidades", typeof(Decimal), DbType.Decimal, false, false, true)]
			Unidades = 3,

			[EnumTextValue("Unidades2")]
			[ColumnEnum("Unidades2", typeof(Decimal), DbType.Decimal, false, false, true)]
			Unidades2 = 4,

			/// <summary>
			/// A Decimal sent as DbType.Currency, whereas Unidades and Unidades2 send Decimal as
			/// DbType.Decimal.
			/// </summary>
			[EnumTextValue("Precio")]
			[ColumnEnum("Precio", typeof(Decimal), DbType.Currency, false, false, true)]
			Precio = 5,

			/// <summary>
			/// Declared as Int64, not Decimal.
			/// </summary>
			[EnumTextValue("Descuento")]
			[ColumnEnum("Descuento", typeof(Int64), DbType.Int64, false, false, true)]
			Descuento = 6,

			[EnumTextValue("ObservacionesLineaTarifa")]
			[ColumnEnum("ObservacionesLineaTarifa", typeof(String), DbType.String, false, false, true, 255)]
			ObservacionesLineaTarifa = 7,
	}
	
	#endregion
}
