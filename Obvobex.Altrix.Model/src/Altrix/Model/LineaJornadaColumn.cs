using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaJornada.
	/// </summary>
	[Serializable]
	public enum LineaJornadaColumn
	{
		///<summary>
		/// <para>Columna que almacena el identificador de la Jornada.</para>
		///</summary>
		[EnumTextValue("IdJornada")]
		[ColumnEnum("IdJornada", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdJornada = 1,
		///<summary>
		/// <para>Columna que almacena el identificador de LineaJornada.</para>
		///</summary>
		[EnumTextValue("IdLineaJornada")]
		[ColumnEnum("IdLineaJornada", typeof(long), System.Data.DbType.Int64, true, true, false)]
		IdLineaJornada = 2,
		///<summary>
		/// <para>Columna que almacena la hora en la que da comienzo la jornada laboral.</para>
		///</summary>
		[EnumTextValue("HoraInicio")]
		[ColumnEnum("HoraInicio", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		HoraInicio = 3,
		///<summary>
		/// <para>Columna que almacena la hora en la que finaliza la jornada laboral.</para>
		///</summary>
		[EnumTextValue("HoraFin")]
		[ColumnEnum("HoraFin", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		HoraFin = 4,
		///<summary>
		/// <para>Columna que almacena si el día es laboral.</para>
		///</summary>
		[EnumTextValue("Laborable")]
		[ColumnEnum("Laborable", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Laborable = 5,
		///<summary>
		/// <para>Columna que almacena el identificador del turno.</para>
		///</summary>
		[EnumTextValue("IdTurno")]
		[ColumnEnum("IdTurno", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTurno = 6,
		///<summary>
		/// <para>Columna que almacena el nombre del turno.</para>
		///</summary>
		[EnumTextValue("NombreTurno")]
		[ColumnEnum("NombreTurno", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		NombreTurno = 7,
	}
}
