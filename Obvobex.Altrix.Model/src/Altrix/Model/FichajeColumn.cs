using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enum <see cref="FichajeColumn"/> para la tabla "TbRRHH_Fichaje".
	/// </summary>
	[Serializable]
	public enum FichajeColumn
	{
		/// <summary>Campo <see cref="FichajeEntity.IdSysFichaje"/>
		/// de la tabla "TbRRHH_Fichaje" en la base de datos.
		/// </summary>
		[EnumTextValue("IdSysFichaje")]
		[ColumnEnum("IdSysFichaje", typeof(Int64), DbType.Int64, true, true, false)]
		IdSysFichaje = 1,
		/// <summary>Campo <see cref="FichajeEntity.IdEmpleado"/>
		/// de la tabla "TbRRHH_Fichaje" en la base de datos.
		/// </summary>
		[EnumTextValue("IdEmpleado")]
		[ColumnEnum("IdEmpleado", typeof(String), DbType.String, false, false, false, 20)]
		IdEmpleado = 2,
		/// <summary>Campo <see cref="FichajeEntity.FechaFichaje"/>
		/// de la tabla "TbRRHH_Fichaje" en la base de datos.
		/// </summary>
		[EnumTextValue("FechaFichaje")]
		[ColumnEnum("FechaFichaje", typeof(DateTime), DbType.DateTime, false, false, false)]
		FechaFichaje = 3,
		/// <summary>Campo <see cref="FichajeEntity.IdFichaje"/>
		/// de la tabla "TbRRHH_Fichaje" en la base de datos.
		/// </summary>
		[EnumTextValue("IdFichaje")]
		[ColumnEnum("IdFichaje", typeof(Int64), DbType.Int64, false, false, false)]
		IdFichaje = 4,
		/// <summary>Campo <see cref="FichajeEntity.TipoFichaje"/>
		/// de la tabla "TbRRHH_Fichaje" en la base de datos.
		/// </summary>
		[EnumTextValue("TipoFichaje")]
		[ColumnEnum("TipoFichaje", typeof(Int32), DbType.Int32, false, false, false)]
		TipoFichaje = 5,
		/// <summary>Campo <see cref="FichajeEntity.IdCalendario"/>
		/// de la tabla "TbRRHH_Fichaje" en la base de datos.
		/// </summary>
		[EnumTextValue("IdCalendario")]
		[ColumnEnum("IdCalendario", typeof(Int64), DbType.Int64, false, false, true)]
		IdCalendario = 6,
		/// <summary>Campo <see cref="FichajeEntity.IdJornada"/>
		/// de la tabla "TbRRHH_Fichaje" en la base de datos.
		/// </summary>
		[EnumTextValue("IdJornada")]
		[ColumnEnum("IdJornada", typeof(Int32), DbType.Int32, false, false, true)]
		IdJornada = 7,
		/// <summary>Campo <see cref="FichajeEntity.IdTipoFestivo"/>
		/// de la tabla "TbRRHH_Fichaje" en la base de datos.
		/// </summary>
		[EnumTextValue("IdTipoFestivo")]
		[ColumnEnum("IdTipoFestivo", typeof(Int32), DbType.Int32, false, false, true)]
		IdTipoFestivo = 8,
		/// <summary>Campo <see cref="FichajeEntity.Orden"/>
		/// de la tabla "TbRRHH_Fichaje" en la base de datos.
		/// </summary>
		[EnumTextValue("Orden")]
		[ColumnEnum("Orden", typeof(Int32), DbType.Int32, false, false, false)]
		Orden = 9,
		/// <summary>Campo <see cref="FichajeEntity.IdSysInternal"/>
		/// de la tabla "TbRRHH_Fichaje" en la base de datos.
		/// </summary>
		[EnumTextValue("IdSysInternal")]
		[ColumnEnum("IdSysInternal", typeof(Boolean), DbType.Boolean, false, false, false)]
		IdSysInternal = 10,
		/// <summary>Campo <see cref="FichajeEntity.OrigenFichaje"/>
		/// de la tabla "TbRRHH_Fichaje" en la base de datos.
		/// </summary>
		[EnumTextValue("OrigenFichaje")]
		[ColumnEnum("OrigenFichaje", typeof(Int32), DbType.Int32, false, false, false)]
		OrigenFichaje = 11

	}

	/// <summary>Delegado <see cref="FichajeEventHandler"/> para los eventos del objeto <see cref="FichajeEntity"/>.</summary>
	public delegate void FichajeEventHandler(object sender, FichajeEventArgs e);
}
