using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaGrupoPropiedades.
	/// </summary>
	[Serializable]
	public enum LineaGrupoPropiedadesColumn
	{
		///<summary>
		/// <para>Columna que almacena el identificador de la línea de Grupo de Propiedades.</para>
		///</summary>
		[EnumTextValue("IdLineaGrupoPropiedades")]
		[ColumnEnum("IdLineaGrupoPropiedades", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdLineaGrupoPropiedades = 1,
		///<summary>
		/// <para>Columna que almacena la descripcin de la propiedad que integra un Grupo de Propiedades.</para>
		///</summary>
		[EnumTextValue("Propiedad")]
		[ColumnEnum("Propiedad", typeof(string), System.Data.DbType.String, false, false, false, 150)]
		Propiedad = 2,
		///<summary>
		/// <para>Columna que almacena el Tipo de la propiedad.</para>
		///</summary>
		[EnumTextValue("IdSysAxType")]
		[ColumnEnum("IdSysAxType", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdSysAxType = 3,
		///<summary>
		/// <para>Columna que almacena el valor por defecto de la propiedad.</para>
		///</summary>
		[EnumTextValue("ValorPorDefecto")]
		[ColumnEnum("ValorPorDefecto", typeof(string), System.Data.DbType.String, false, false, true, 100)]
		ValorPorDefecto = 4,
		///<summary>
		/// <para>Columna que almacena el Grupo de Propiedades.</para>
		///</summary>
		[EnumTextValue("IdGrupoPropiedades")]
		[ColumnEnum("IdGrupoPropiedades", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdGrupoPropiedades = 5,
		///<summary>
		/// <para>Columna que almacena la categoría del tipo de la propiedad.</para>
		///</summary>
		[EnumTextValue("IdSysAxTypeCategory")]
		[ColumnEnum("IdSysAxTypeCategory", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAxTypeCategory = 6,
	}
}
