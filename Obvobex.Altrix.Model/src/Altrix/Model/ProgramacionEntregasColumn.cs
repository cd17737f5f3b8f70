using System;
using System.Data;



namespace Obvobex.Altrix.Model
{
	#region ProgramacionEntregasColumn Enum
	
	/// <summary>
	/// Enumerate the ProgramacionEntregas columns.
	/// </summary>
	[Serializable]
	public enum ProgramacionEntregasColumn
	{
		/// <summary>
		/// FechaCarga : 
		/// </summary>
		[EnumTextValue("FechaCarga")]
		[ColumnEnum("FechaCarga", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaCarga = 0,
		/// <summary>
		/// idtransportista : 
		/// </summary>
		[EnumTextValue("idtransportista")]
		[ColumnEnum("idtransportista", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		Idtransportista = 1,
		/// <summary>
		/// IdCliente : 
		/// </summary>
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdCliente = 2,
		/// <summary>
		/// IdArticulo : 
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 3,
		/// <summary>
		/// IdClienteDestino : 
		/// </summary>
		[EnumTextValue("IdClienteDestino")]
		[ColumnEnum("IdClienteDestino", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdClienteDestino = 4,
		/// <summary>
		/// IdLineaPedido : 
		/// </summary>
		[EnumTextValue("IdLineaPedido")]
		[ColumnEnum("IdLineaPedido", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		IdLineaPedido = 5,
		/// <summary>
		/// EjercicioPedido : 
		/// </summary>
		[EnumTextValue("EjercicioPedido")]
		[ColumnEnum("EjercicioPedido", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		EjercicioPedido = 6,
		/// <summary>
		/// IdPedido : 
		/// </summary>
		[EnumTextValue("IdPedido")]
		[ColumnEnum("IdPedido", typeof(System.String), System.Data.DbType.String, false, false, false, 15)]
		IdPedido = 7,
		/// <summary>
		/// IdPedidoDelCliente : 
		/// </summary>
		[EnumTextValue("IdPedidoDelCliente")]
		[ColumnEnum("IdPedidoDelCliente", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		IdPedidoDelCliente = 8,
		/// <summary>
		/// EstadoPedido : 
		/// </summary>
		[EnumTextValue("EstadoPedido")]
		[ColumnEnum("EstadoPedido", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		EstadoPedido = 9,
		/// <summary>
		/// Unidades : 
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Unidades = 10,
		/// <summary>
		/// IdLote : 
		/// </summary>
		[EnumTextValue("IdLote")]
		[ColumnEnum("IdLote", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdLote = 11,
		/// <summary>
		/// Liberado : 
		/// </summary>
		[EnumTextValue("Liberado")]
		[ColumnEnum("Liberado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		Liberado = 12,
		/// <summary>
		/// Aviso : 
		/// </summary>
		[EnumTextValue("Aviso")]
		[ColumnEnum("Aviso", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		Aviso = 13,
		/// <summary>
		/// Analiticaemitida : 
		/// </summary>
		[EnumTextValue("Analiticaemitida")]
		[ColumnEnum("Analiticaemitida", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		Analiticaemitida = 14,
		/// <summary>
		/// Transportista : 
		/// </summary>
		[EnumTextValue("Transportista")]
		[ColumnEnum("Transportista", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		Transportista = 15,
		/// <summary>
		/// idfamilia : 
		/// </summary>
		[EnumTextValue("idfamilia")]
		[ColumnEnum("idfamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		Idfamilia = 16,
		/// <summary>
		/// TratamientoLote : 
		/// </summary>
		[EnumTextValue("TratamientoLote")]
		[ColumnEnum("TratamientoLote", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TratamientoLote = 17,
		/// <summary>
		/// Destino : 
		/// </summary>
		[EnumTextValue("Destino")]
		[ColumnEnum("Destino", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		Destino = 18,
		/// <summary>
		/// NombreBarco : 
		/// </summary>
		[EnumTextValue("NombreBarco")]
		[ColumnEnum("NombreBarco", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		NombreBarco = 19,
		/// <summary>
		/// FechaBillOfLading : 
		/// </summary>
		[EnumTextValue("FechaBillOfLading")]
		[ColumnEnum("FechaBillOfLading", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaBillOfLading = 20,
		/// <summary>
		/// ObservacionesExpedicion : 
		/// </summary>
		[EnumTextValue("ObservacionesExpedicion")]
		[ColumnEnum("ObservacionesExpedicion", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesExpedicion = 21,
		/// <summary>
		/// ObservacionesPedido : 
		/// </summary>
		[EnumTextValue("ObservacionesPedido")]
		[ColumnEnum("ObservacionesPedido", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesPedido = 22,
		/// <summary>
		/// RazonSocial : 
		/// </summary>
		[EnumTextValue("RazonSocial")]
		[ColumnEnum("RazonSocial", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		RazonSocial = 23,
		/// <summary>
		/// TipoExpedicion : 
		/// </summary>
		[EnumTextValue("TipoExpedicion")]
		[ColumnEnum("TipoExpedicion", typeof(System.String), System.Data.DbType.String, false, false, true, 1)]
		TipoExpedicion = 24,
		/// <summary>
		/// MatriculaVehiculo : 
		/// </summary>
		[EnumTextValue("MatriculaVehiculo")]
		[ColumnEnum("MatriculaVehiculo", typeof(System.String), System.Data.DbType.String, false, false, true, 25)]
		MatriculaVehiculo = 25,
		/// <summary>
		/// IdSysPedido : 
		/// </summary>
		[EnumTextValue("IdSysPedido")]
		[ColumnEnum("IdSysPedido", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		IdSysPedido = 26
	}//End enum

	#endregion ProgramacionEntregasColumn Enum

} // end namespace
