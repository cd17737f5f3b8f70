using System;
using System.Data;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Column names of the ListaDistribucion table
	/// </summary>	
	[Serializable]
	public enum ListaDistribucionColumn
	{
		[EnumTextValue("IdListaDistribucion")]
        [ColumnEnum("IdListaDistribucion",typeof(Int64), DbType.Int64, true, false, false)]
		IdListaDistribucion = 1,
		[EnumTextValue("Nombre")]
        [ColumnEnum("Nombre",typeof(String), DbType.String, false, false, false, 75)]
		Nombre = 2,
		[EnumTextValue("EMail")]
        [ColumnEnum("EMail",typeof(String), DbType.String, false, false, true, 100)]
		EMail = 3,
		[EnumTextValue("IdSysRelObject")]
        [ColumnEnum("IdSysRelObject",typeof(Int64), DbType.Int64, false, false, true)]
		IdSysRelObject = 4,
		[EnumTextValue("TipoElementoDistribucion")]
        [ColumnEnum("TipoElementoDistribucion",typeof(Int32), DbType.Int32, false, false, false)]
		TipoElementoDistribucion = 5,
		[EnumTextValue("IdListaDistribucionPadre")]
        [ColumnEnum("IdListaDistribucionPadre",typeof(Int64), DbType.Int64, false, false, true)]
		IdListaDistribucionPadre = 6,
		[EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones",typeof(String), DbType.String, false, false, true, 2048)]
		Observaciones = 7,
		[EnumTextValue("IdSysInternal")]
        [ColumnEnum("IdSysInternal",typeof(Boolean), DbType.Boolean, false, false, false)]
		IdSysInternal = 8
	}
	
	
	#region ListaDistribucionEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="ListaDistribucionRow"/> events raised for ListaDistribucionTable
	/// </summary>
	public delegate void ListaDistribucionEventHandler(object sender, ListaDistribucionEventArgs e);
	#endregion
} // end of root namespace
