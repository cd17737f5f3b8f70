/*
 * Enumerates thirteen columns, numbered 1 to 13. Each member carries an EnumTextValue string and a
 * ColumnEnum descriptor. The descriptor repeats that string and adds a CLR type, a matching DbType
 * and three boolean flags. Most String columns also get a trailing integer. Code that needs a
 * column's name or type can read it from these attributes on the member.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The column strings are literals, so renaming a member leaves its attribute text unchanged;
	/// both must be edited together.
	/// </summary>
	[Serializable()]
	public enum MailingColumn
	{
		/// <summary>
		/// IdMailing is the only member here whose first flag is true.
		/// </summary>
		[EnumTextValue("IdMailing")]
		[ColumnEnum("IdMailing", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdMailing = 1,
		[EnumTextValue("FechaMailing")]
		[ColumnEnum("FechaMailing", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaMailing = 2,
		[EnumTextValue("Mailing")]
		[ColumnEnum("Mailing", typeof(String), System.Data.DbType.String, false, false, false, 255)]
		Mailing = 3,
		[EnumTextValue("Descripcion")]
		[ColumnEnum("Descripcion", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 4,
		[EnumTextValue("ObservacionesMailing")]
		[ColumnEnum("ObservacionesMailing", typeof(String), System.Data.DbType.String, false, false, true, 512)]
		ObservacionesMailing = 5,
		[EnumTextValue("EstadoMailing")]
		[ColumnEnum("EstadoMailing", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		EstadoMailing = 6,
		[EnumTextValue("FechaEnvio")]
		[ColumnEnum("FechaEnvio", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaEnvio = 7,
		[EnumTextValue("AsuntoMail")]
		[ColumnEnum("AsuntoMail", typeof(String), System.Data.DbType.String, false, false, false, 150)]
		AsuntoMail = 8,
		/// <summary>
		/// CuerpoMail is the one String column in this enum declared without a trailing integer.
		/// </summary>
		[EnumTextValue("CuerpoMail")]
		[ColumnEnum("CuerpoMail", typeof(String), System.Data.DbType.String, false, false, false)]
		CuerpoMail = 9,
		[EnumTextValue("IdIdioma")]
		[ColumnEnum("IdIdioma", typeof(String), System.Data.DbType.String, false, false, true, 3)]
		IdIdioma = 10,
		[EnumTextValue("IdMotivoMailing")]
		[ColumnEnum("IdMotivoMailing", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdMotivoMailing = 11,
		[EnumTextValue("IdTipoMailing")]
		[ColumnEnum("IdTipoMailing", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdTipoMailing = 12,
		[EnumTextValue("IdCampanyaComercial")]
		[ColumnEnum("IdCampanyaComercial", typeof(String), System.Data.DbType.String, false, false, true, 10)]
		IdCampanyaComercial = 13
	}
}
