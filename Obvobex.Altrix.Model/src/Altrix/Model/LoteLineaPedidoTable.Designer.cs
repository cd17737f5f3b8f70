using System;
using System.Data;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Column names of the LoteLineaPedido table
	/// </summary>	
	[Serializable]
	public enum LoteLineaPedidoColumn
	{
		[EnumTextValue("IdLineaPedido")]
        [ColumnEnum("IdLineaPedido",typeof(Int64), DbType.Int64, true, false, false)]
		IdLineaPedido = 1,
		[EnumTextValue("IdLote")]
        [ColumnEnum("IdLote",typeof(String), DbType.String, true, false, false, 30)]
		IdLote = 2,
		[EnumTextValue("Unidades")]
        [ColumnEnum("Unidades",typeof(Decimal), DbType.Decimal, false, false, false)]
		Unidades = 3,
		[EnumTextValue("Liberado")]
        [ColumnEnum("Liberado",typeof(Boolean), DbType.Boolean, false, false, false)]
		Liberado = 4,
		[EnumTextValue("Aviso")]
        [ColumnEnum("Aviso",typeof(Boolean), DbType.Boolean, false, false, false)]
		Aviso = 5,
		[EnumTextValue("AnaliticaEmitida")]
        [ColumnEnum("AnaliticaEmitida",typeof(Boolean), DbType.Boolean, false, false, false)]
		AnaliticaEmitida = 6,
		[EnumTextValue("FechaAsignacion")]
        [ColumnEnum("FechaAsignacion",typeof(DateTime), DbType.DateTime, false, false, false)]
		FechaAsignacion = 7,
		[EnumTextValue("ObservacionesLote")]
        [ColumnEnum("ObservacionesLote",typeof(String), DbType.String, false, false, true, 255)]
		ObservacionesLote = 8,
		[EnumTextValue("IdDocCertificadoAnalisis")]
        [ColumnEnum("IdDocCertificadoAnalisis",typeof(String), DbType.String, false, false, true, 15)]
		IdDocCertificadoAnalisis = 9
	}
	
	
	#region LoteLineaPedidoEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="LoteLineaPedidoRow"/> events raised for LoteLineaPedidoTable
	/// </summary>
	public delegate void LoteLineaPedidoEventHandler(object sender, LoteLineaPedidoEventArgs e);
	#endregion
} // end of root namespace
