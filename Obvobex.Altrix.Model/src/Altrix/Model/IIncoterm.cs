/*
 * Declares what an Incoterm object exposes: a text key with an Original counterpart, a name, an
 * integer ModalidadIncoterm, six flags, a Clone method and nine related lists such as Pedidos,
 * Albaranes and Clientes.
 */
namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IIncoterm objects.
    /// </summary>
	public interface IIncoterm
	
	{
		string IdIncoterm{get; set;}
		string OriginalIdIncoterm{get; set;}
		string Incoterm{get; set;}
		int ModalidadIncoterm{get; set;}
		/// <summary>
		/// ConFOB, ConTransporte and ConSeguro each have a Compras counterpart below, so the two
		/// sets of flags can hold different values.
		/// </summary>
		bool ConFOB{get; set;}
		bool ConTransporte{get; set;}
		bool ConSeguro{get; set;}
		bool ConFOBCompras{get; set;}
		bool ConTransporteCompras{get; set;}
		bool ConSeguroCompras{get; set;}
		object Clone();			
		TList<ContratosCompra> ContratosCompraCollection{get;set;}
		TList<Proveedor> ProveedorCollection{get;set;}
		TList<AlbaranCompra> AlbaranCompraCollection{get;set;}
		TList<Albaranes> AlbaranesCollection{get;set;}
		TList<Ofertas> OfertasCollection{get;set;}
		TList<PedidosCompra> PedidosCompraCollection{get;set;}
		TList<Pedidos> PedidosCollection{get;set;}
		TList<Clientes> ClientesCollection{get;set;}
		TList<Contratos> ContratosCollection{get;set;}
	}
}
