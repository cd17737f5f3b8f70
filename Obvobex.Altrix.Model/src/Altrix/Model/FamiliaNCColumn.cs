using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enum <see cref="FamiliaNCColumn"/> para la tabla "TbEconomia_FamiliasNC".
	/// </summary>
	[Serializable]
	public enum FamiliaNCColumn
	{
		/// <summary>Campo <see cref="FamiliaNCEntity.IdFamiliaNC"/>
		/// de la tabla "TbEconomia_FamiliasNC" en la base de datos.
		/// </summary>
		[EnumTextValue("IdFamiliaNC")]
		[ColumnEnum("IdFamiliaNC", typeof(String), DbType.String, true, false, false, 15)]
		IdFamiliaNC = 1,
		/// <summary>Campo <see cref="FamiliaNCEntity.Familia"/>
		/// de la tabla "TbEconomia_FamiliasNC" en la base de datos.
		/// </summary>
		[EnumTextValue("Familia")]
		[ColumnEnum("Familia", typeof(String), DbType.String, false, false, false, 150)]
		Familia = 2,
		/// <summary>Campo <see cref="FamiliaNCEntity.Observaciones"/>
		/// de la tabla "TbEconomia_FamiliasNC" en la base de datos.
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(String), DbType.String, false, false, true, 1500)]
		Observaciones = 3,
		/// <summary>Campo <see cref="FamiliaNCEntity.IdTipoAfectacion"/>
		/// de la tabla "TbEconomia_FamiliasNC" en la base de datos.
		/// </summary>
		[EnumTextValue("IdTipoAfectacion")]
		[ColumnEnum("IdTipoAfectacion", typeof(Int32), DbType.Int32, false, false, true)]
		IdTipoAfectacion = 4

	}

	/// <summary>Delegado <see cref="FamiliaNCEventHandler"/> para los eventos del objeto <see cref="FamiliaNCEntity"/>.</summary>
	public delegate void FamiliaNCEventHandler(object sender, FamiliaNCEventArgs e);
}
