using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaIndice.
	/// </summary>
	[Serializable]
	public enum LineaIndiceColumn
	{
		///<summary>
		/// <para>Columna que almacena el identificador de la tabla LineaIndice.</para>
		///</summary>
		[EnumTextValue("IdLineaIndice")]
		[ColumnEnum("IdLineaIndice", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdLineaIndice = 1,
		///<summary>
		/// <para>Columna que almacena el identificador del índice.</para>
		///</summary>
		[EnumTextValue("IdIndice")]
		[ColumnEnum("IdIndice", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdIndice = 2,
		///<summary>
		/// <para>Columna que almacena el identificador del campo o propiedad del indice.</para>
		///</summary>
		[EnumTextValue("IdLineaTabla")]
		[ColumnEnum("IdLineaTabla", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdLineaTabla = 3,
		///<summary>
		/// <para>Columna que almacena, en caso verdadero, que el índice se ordena descendentemente.</para>
		///</summary>
		[EnumTextValue("Descendente")]
		[ColumnEnum("Descendente", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Descendente = 4,
		///<summary>
		/// <para>Columna que almacena el identificador de sellado.</para>
		///</summary>
		[EnumTextValue("IdSysStamp")]
		[ColumnEnum("IdSysStamp", typeof(byte[]), System.Data.DbType.Binary, false, false, false)]
		IdSysStamp = 5,
		///<summary>
		/// <para>Columna que almacena si el índice es personalizado.</para>
		///</summary>
		[EnumTextValue("EsPersonalizado")]
		[ColumnEnum("EsPersonalizado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		EsPersonalizado = 6,
	}
}
