/*
 * Declares the property contract of a Transportistas entity: scalar fields read and written
 * through get/set pairs, a Clone method, and TList collections of other entities linked to it.
 * Implementations supply the storage; the interface only fixes names and types.
 */
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with Transportistas entity.
	///</summary>
	public interface ITransportistas{
		string IdTransportista { get; set; }
		/// <summary>
		/// Has the same string type as IdTransportista; nothing in the interface links the two
		/// values, so an implementation decides how they relate.
		/// </summary>
		string OriginalIdTransportista { get; set; }
		string Transportista { get; set; }
		long IdSysObject { get; set; }
		string MedioTransporte { get; set; }
		string Contactos { get; set; }
		string Telefono { get; set; }
		string Telefono2 { get; set; }
		string FAX { get; set; }
		string EMail { get; set; }
		string Direccion { get; set; }
		string CodigoPostal { get; set; }
		string Municipio { get; set; }
		string Provincia { get; set; }
		string IdPais { get; set; }
		string Observaciones { get; set; }
		string IdProveedor { get; set; }
		string MatriculaVehiculo { get; set; }
		string CIFDNI { get; set; }
		string Web { get; set; }
		/// <summary>
		/// A plain bool, so it always has a value and cannot be left unset as null.
		/// </summary>
		bool Bloqueado { get; set; }
		/// <summary>
		/// Returns object, so callers must cast the result back to the implementing type.
		/// </summary>
		object Clone();
		TList<PedidosCompra> PedidosCompraCollection { get; set; }
		TList<Transporte> TransporteCollection { get; set; }
		TList<GPPesadaEntrada> GPPesadaEntradaCollection { get; set; }
		TList<ExpedicionBarco> ExpedicionBarcoCollection { get; set; }
		TList<AlbaranCompra> AlbaranCompraCollection { get; set; }
		TList<Albaranes> AlbaranesCollection { get; set; }
		TList<SGAPedidoSalida> SGAPedidoSalidaCollection { get; set; }
		TList<SGAPedidoEntrada> SGAPedidoEntradaCollection { get; set; }
		TList<GPConductor> GPConductorCollection { get; set; }
		TList<Proveedor> ProveedorCollection { get; set; }
		TList<ContratosCompra> ContratosCompraCollection { get; set; }
		TList<Clientes> ClientesCollection { get; set; }
		TList<Pedidos> PedidosCollection { get; set; }
		TList<GPOrdenCarga> GPOrdenCargaCollection { get; set; }
		TList<GPPesadaSalida> GPPesadaSalidaCollection { get; set; }
		TList<Contratos> ContratosCollection { get; set; }
	}//End of Transportistas
}
