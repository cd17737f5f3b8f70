/*
 * Names the four columns of the PuestoTrabajo record as enum members numbered 1 to 4, with
 * IdPuestoTrabajo, a 15-character string, as the only one whose first ColumnEnum flag is true.
 */
namespace Obvobex.Altrix.Model
{
    using System;


    /// <summary>
    /// PuestoTrabajo
    /// </summary>
    [Serializable]
    public enum PuestoTrabajoColumn
	{
		[EnumTextValue("IdPuestoTrabajo")] [ColumnEnum("IdPuestoTrabajo", typeof(string), System.Data.DbType.String, true, false, false, 15)] IdPuestoTrabajo = 1,
		[EnumTextValue("PuestoTrabajo")] [ColumnEnum("PuestoTrabajo", typeof(string), System.Data.DbType.String, false, false, false, 150)] PuestoTrabajo = 2,
		[EnumTextValue("Bloqueado")] [ColumnEnum("Bloqueado", typeof(bool), System.Data.DbType.Boolean, false, false, false)] Bloqueado = 3,
		/// <summary>
		/// ListaNotificar allows 1024 characters.
		/// </summary>
		[EnumTextValue("ListaNotificar")] [ColumnEnum("ListaNotificar", typeof(string), System.Data.DbType.String, false, false, true, 1024)] ListaNotificar = 4,
	}
}
