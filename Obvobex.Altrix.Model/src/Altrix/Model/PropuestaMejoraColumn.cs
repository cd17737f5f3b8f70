/*
 * Names the eleven columns of the PropuestaMejora record as enum members numbered 1 to 11. Each
 * has a text value equal to its name and a ColumnEnum attribute with the column name, CLR type,
 * DbType, three flags and a length for every string column.
 */
namespace Obvobex.Altrix.Model
{
    using System;


    /// <summary>
    /// PropuestaMejora
    /// </summary>
    [Serializable]
    public enum PropuestaMejoraColumn
	{
		/// <summary>
		/// The key member uses long mapped to DbType.Int64 and is the only one with the first flag
		/// set.
		/// </summary>
		[EnumTextValue("IdPropuestaMejora")] [ColumnEnum("IdPropuestaMejora", typeof(long), System.Data.DbType.Int64, true, false, false)] IdPropuestaMejora = 1,
		[EnumTextValue("FechaAlta")] [ColumnEnum("FechaAlta", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)] FechaAlta = 2,
		[EnumTextValue("IdUsuario")] [ColumnEnum("IdUsuario", typeof(string), System.Data.DbType.String, false, false, false, 50)] IdUsuario = 3,
		[EnumTextValue("DescripcionPropuestaMejora")] [ColumnEnum("DescripcionPropuestaMejora", typeof(string), System.Data.DbType.String, false, false, false, 1500)] DescripcionPropuestaMejora = 4,
		/// <summary>
		/// Only IdIncidencia, IdResponsableSeguimiento and IdSysCentroProductivo have the third
		/// flag true; the other eight, including MotivoEstado and ResumenPropuestaMejora, have it
		/// false.
		/// </summary>
		[EnumTextValue("IdIncidencia")] [ColumnEnum("IdIncidencia", typeof(long), System.Data.DbType.Int64, false, false, true)] IdIncidencia = 5,
		[EnumTextValue("EstadoPropuestaMejora")] [ColumnEnum("EstadoPropuestaMejora", typeof(int), System.Data.DbType.Int32, false, false, false)] EstadoPropuestaMejora = 6,
		[EnumTextValue("MotivoEstado")] [ColumnEnum("MotivoEstado", typeof(string), System.Data.DbType.String, false, false, false, 255)] MotivoEstado = 7,
		[EnumTextValue("TipoPropuestaMejora")] [ColumnEnum("TipoPropuestaMejora", typeof(int), System.Data.DbType.Int32, false, false, false)] TipoPropuestaMejora = 8,
		/// <summary>
		/// ResumenPropuestaMejora allows 50 characters, against 1500 for
		/// DescripcionPropuestaMejora.
		/// </summary>
		[EnumTextValue("ResumenPropuestaMejora")] [ColumnEnum("ResumenPropuestaMejora", typeof(string), System.Data.DbType.String, false, false, false, 50)] ResumenPropuestaMejora = 9,
		[EnumTextValue("IdResponsableSeguimiento")] [ColumnEnum("IdResponsableSeguimiento", typeof(string), System.Data.DbType.String, false, false, true, 20)] IdResponsableSeguimiento = 10,
		[EnumTextValue("IdSysCentroProductivo")] [ColumnEnum("IdSysCentroProductivo", typeof(int), System.Data.DbType.Int32, false, false, true)] IdSysCentroProductivo = 11,
	}
}
