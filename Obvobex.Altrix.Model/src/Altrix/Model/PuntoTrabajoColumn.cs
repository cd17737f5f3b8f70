/*
 * Names the four columns of the PuntoTrabajo record as enum members numbered 1 to 4, each with a
 * ColumnEnum attribute giving a string type and a length.
 */
namespace Obvobex.Altrix.Model
{
    using System;


    /// <summary>
    /// PuntoTrabajo
    /// </summary>
    [Serializable]
    public enum PuntoTrabajoColumn
	{
		/// <summary>
		/// The key allows only 5 characters, against 15 for IdPuestoTrabajo, and shares that length
		/// with ExtensionTelefono.
		/// </summary>
		[EnumTextValue("IdPuntoTrabajo")] [ColumnEnum("IdPuntoTrabajo", typeof(string), System.Data.DbType.String, true, false, false, 5)] IdPuntoTrabajo = 1,
		[EnumTextValue("NombrePuntoTrabajo")] [ColumnEnum("NombrePuntoTrabajo", typeof(string), System.Data.DbType.String, false, false, true, 150)] NombrePuntoTrabajo = 2,
		[EnumTextValue("DescripcionPuntoTrabajo")] [ColumnEnum("DescripcionPuntoTrabajo", typeof(string), System.Data.DbType.String, false, false, true, 255)] DescripcionPuntoTrabajo = 3,
		[EnumTextValue("ExtensionTelefono")] [ColumnEnum("ExtensionTelefono", typeof(string), System.Data.DbType.String, false, false, true, 5)] ExtensionTelefono = 4,
	}
}
