using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enum <see cref="FamiliasColumn"/> para la tabla "TbGlobal_Familias".
	/// </summary>
	[Serializable]
	public enum FamiliasColumn
	{
		/// <summary>Campo <see cref="FamiliasEntity.IdFamilia"/>
		/// de la tabla "TbGlobal_Familias" en la base de datos.
		/// </summary>
		[EnumTextValue("IdFamilia")]
		[ColumnEnum("IdFamilia", typeof(String), DbType.String, true, false, false, 20)]
		IdFamilia = 1,
		/// <summary>Campo <see cref="FamiliasEntity.Familia"/>
		/// de la tabla "TbGlobal_Familias" en la base de datos.
		/// </summary>
		[EnumTextValue("Familia")]
		[ColumnEnum("Familia", typeof(String), DbType.String, false, false, true, 150)]
		Familia = 2,
		/// <summary>Campo <see cref="FamiliasEntity.IdArancelario"/>
		/// de la tabla "TbGlobal_Familias" en la base de datos.
		/// </summary>
		[EnumTextValue("IdArancelario")]
		[ColumnEnum("IdArancelario", typeof(String), DbType.String, false, false, true, 20)]
		IdArancelario = 3,
		/// <summary>Campo <see cref="FamiliasEntity.Bloqueado"/>
		/// de la tabla "TbGlobal_Familias" en la base de datos.
		/// </summary>
		[EnumTextValue("Bloqueado")]
		[ColumnEnum("Bloqueado", typeof(Boolean), DbType.Boolean, false, false, false)]
		Bloqueado = 4

	}

	/// <summary>Delegado <see cref="FamiliasEventHandler"/> para los eventos del objeto <see cref="FamiliasEntity"/>.</summary>
	public delegate void FamiliasEventHandler(object sender, FamiliasEventArgs e);
}
