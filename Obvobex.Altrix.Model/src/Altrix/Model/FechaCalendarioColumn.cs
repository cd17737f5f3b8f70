using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enum <see cref="FechaCalendarioColumn"/> para la tabla "TbGlobal_FechaCalendario".
	/// </summary>
	[Serializable]
	public enum FechaCalendarioColumn
	{
		/// <summary>Campo <see cref="FechaCalendarioEntity.IdCalendario"/>
		/// de la tabla "TbGlobal_FechaCalendario" en la base de datos.
		/// </summary>
		[EnumTextValue("IdCalendario")]
		[ColumnEnum("IdCalendario", typeof(Int64), DbType.Int64, true, false, false)]
		IdCalendario = 1,
		/// <summary>Campo <see cref="FechaCalendarioEntity.Fecha"/>
		/// de la tabla "TbGlobal_FechaCalendario" en la base de datos.
		/// </summary>
		[EnumTextValue("Fecha")]
		[ColumnEnum("Fecha", typeof(DateTime), DbType.DateTime, true, false, false)]
		Fecha = 2,
		/// <summary>Campo <see cref="FechaCalendarioEntity.IdJornada"/>
		/// de la tabla "TbGlobal_FechaCalendario" en la base de datos.
		/// </summary>
		[EnumTextValue("IdJornada")]
		[ColumnEnum("IdJornada", typeof(Int32), DbType.Int32, false, false, true)]
		IdJornada = 3,
		/// <summary>Campo <see cref="FechaCalendarioEntity.IdTipoFestivo"/>
		/// de la tabla "TbGlobal_FechaCalendario" en la base de datos.
		/// </summary>
		[EnumTextValue("IdTipoFestivo")]
		[ColumnEnum("IdTipoFestivo", typeof(Int32), DbType.Int32, false, false, true)]
		IdTipoFestivo = 4,
		/// <summary>Campo <see cref="FechaCalendarioEntity.Laborable"/>
		/// de la tabla "TbGlobal_FechaCalendario" en la base de datos.
		/// </summary>
		[EnumTextValue("Laborable")]
		[ColumnEnum("Laborable", typeof(Boolean), DbType.Boolean, false, false, false)]
		Laborable = 5

	}

	/// <summary>Delegado <see cref="FechaCalendarioEventHandler"/> para los eventos del objeto <see cref="FechaCalendarioEntity"/>.</summary>
	public delegate void FechaCalendarioEventHandler(object sender, FechaCalendarioEventArgs e);
}
