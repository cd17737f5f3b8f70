using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaGrupoCampo.
	/// </summary>
	[Serializable]
	public enum LineaGrupoCampoColumn
	{
		///<summary>
		/// <para>Columna que almacena el identificador de la tabla LineaGrupoCampo.</para>
		///</summary>
		[EnumTextValue("IdLineaGrupoCampo")]
		[ColumnEnum("IdLineaGrupoCampo", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdLineaGrupoCampo = 1,
		///<summary>
		/// <para>Columna que almacena el identificador del grupo campo a la que pertenece el campo.</para>
		///</summary>
		[EnumTextValue("IdGrupoCampo")]
		[ColumnEnum("IdGrupoCampo", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdGrupoCampo = 2,
		///<summary>
		/// <para>Columna que almacena el identificador del campo.</para>
		///</summary>
		[EnumTextValue("IdCampo")]
		[ColumnEnum("IdCampo", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdCampo = 3,
	}
}
