using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enum <see cref="FamSubFamReglasParametrosColumn"/> para la tabla "TbStocks_FamSubFamReglasParametros".
	/// </summary>
	[Serializable]
	public enum FamSubFamReglasParametrosColumn
	{
		/// <summary>Campo <see cref="FamSubFamReglasParametrosEntity.IdFamiliaSubFamiliaReglaParametro"/>
		/// de la tabla "TbStocks_FamSubFamReglasParametros" en la base de datos.
		/// </summary>
		[EnumTextValue("IdFamiliaSubFamiliaReglaParametro")]
		[ColumnEnum("IdFamiliaSubFamiliaReglaParametro", typeof(Int32), DbType.Int32, true, false, false)]
		IdFamiliaSubFamiliaReglaParametro = 1,
		/// <summary>Campo <see cref="FamSubFamReglasParametrosEntity.IdReglaParametro"/>
		/// de la tabla "TbStocks_FamSubFamReglasParametros" en la base de datos.
		/// </summary>
		[EnumTextValue("IdReglaParametro")]
		[ColumnEnum("IdReglaParametro", typeof(Int32), DbType.Int32, false, false, false)]
		IdReglaParametro = 2,
		/// <summary>Campo <see cref="FamSubFamReglasParametrosEntity.IdFamilia"/>
		/// de la tabla "TbStocks_FamSubFamReglasParametros" en la base de datos.
		/// </summary>
		[EnumTextValue("IdFamilia")]
		[ColumnEnum("IdFamilia", typeof(String), DbType.String, false, false, true, 20)]
		IdFamilia = 3,
		/// <summary>Campo <see cref="FamSubFamReglasParametrosEntity.IdSubFamilia"/>
		/// de la tabla "TbStocks_FamSubFamReglasParametros" en la base de datos.
		/// </summary>
		[EnumTextValue("IdSubFamilia")]
		[ColumnEnum("IdSubFamilia", typeof(String), DbType.String, false, false, true, 20)]
		IdSubFamilia = 4

	}

	/// <summary>Delegado <see cref="FamSubFamReglasParametrosEventHandler"/> para los eventos del objeto <see cref="FamSubFamReglasParametrosEntity"/>.</summary>
	public delegate void FamSubFamReglasParametrosEventHandler(object sender, FamSubFamReglasParametrosEventArgs e);
}
