using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enum <see cref="FamiliaDepartamentoColumn"/> para la tabla "TbGlobal_FamiliasDepartamentos".
	/// </summary>
	[Serializable]
	public enum FamiliaDepartamentoColumn
	{
		/// <summary>Campo <see cref="FamiliaDepartamentoEntity.IdFamilia"/>
		/// de la tabla "TbGlobal_FamiliasDepartamentos" en la base de datos.
		/// </summary>
		[EnumTextValue("IdFamilia")]
		[ColumnEnum("IdFamilia", typeof(String), DbType.String, true, false, false, 20)]
		IdFamilia = 1,
		/// <summary>Campo <see cref="FamiliaDepartamentoEntity.IdDepartamento"/>
		/// de la tabla "TbGlobal_FamiliasDepartamentos" en la base de datos.
		/// </summary>
		[EnumTextValue("IdDepartamento")]
		[ColumnEnum("IdDepartamento", typeof(String), DbType.String, true, false, false, 20)]
		IdDepartamento = 2

	}

	/// <summary>Delegado <see cref="FamiliaDepartamentoEventHandler"/> para los eventos del objeto <see cref="FamiliaDepartamentoEntity"/>.</summary>
	public delegate void FamiliaDepartamentoEventHandler(object sender, FamiliaDepartamentoEventArgs e);
}
