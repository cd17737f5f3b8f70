using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaGrupoPais.
	/// </summary>
	[Serializable]
	public enum LineaGrupoPaisColumn
	{
		///<summary>
		/// <para>Columna que almacena el identificador del País.</para>
		///</summary>
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(string), System.Data.DbType.String, true, false, false, 3)]
		IdPais = 1,
		///<summary>
		/// <para>Columna que almacena el identificador del Grupo al que pertenece el Pais.</para>
		///</summary>
		[EnumTextValue("IdGrupoPais")]
		[ColumnEnum("IdGrupoPais", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdGrupoPais = 2,
	}
}
