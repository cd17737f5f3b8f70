using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaEstimacion.
	/// </summary>
	[Serializable]
	public enum LineaEstimacionColumn
	{
		///<summary>
		/// <para>Columna que almacena el Identificador de la tabla LineaEstimacion.</para>
		///</summary>
		[EnumTextValue("IdLineaEstimacion")]
		[ColumnEnum("IdLineaEstimacion", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdLineaEstimacion = 1,
		///<summary>
		/// <para>Columna que almacena el Identificador de la estimacion.</para>
		///</summary>
		[EnumTextValue("IdSysEstimacion")]
		[ColumnEnum("IdSysEstimacion", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysEstimacion = 2,
		///<summary>
		/// <para>Columna que almacena la Fecha de estimación.</para>
		///</summary>
		[EnumTextValue("Fecha")]
		[ColumnEnum("Fecha", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		Fecha = 3,
		///<summary>
		/// <para>Columna que almacena las unidades que se estima se van a consumir en la fecha y material.</para>
		///</summary>
		[EnumTextValue("UnidadesEstimadas")]
		[ColumnEnum("UnidadesEstimadas", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		UnidadesEstimadas = 4,
		///<summary>
		/// <para>Columna que las unidades de consumo real ya consolidado (costes reales).</para>
		///</summary>
		[EnumTextValue("UnidadesConsolidadas")]
		[ColumnEnum("UnidadesConsolidadas", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		UnidadesConsolidadas = 5,
	}
}
