/*
 * Contract for a sales representative record: identity, tax and contact data, commission settings,
 * signature text and image, links to a user, supplier or employee, and TList links to the
 * documents and parties that reference a representative.
 */
namespace Obvobex.Altrix.Model
{
	public interface IRepresentantes
	{
		string IdRepresentante { get; set; }
		string OriginalIdRepresentante { get; set; }
		string Representante { get; set; }
		long IdSysEmpresa { get; set; }
		string RazonSocial { get; set; }
		string CIFDNI { get; set; }
		string IdIdioma { get; set; }
		string IdMonedaComision { get; set; }
		/// <summary>
		/// Nullable here, unlike the non-nullable PorcentajeRetencion of IProveedor.
		/// </summary>
		decimal? PorcentajeRetencion { get; set; }
		decimal FactorComision { get; set; }
		int TipoComision { get; set; }
		string Observaciones { get; set; }
		bool Bloqueado { get; set; }
		string Direccion { get; set; }
		string CodigoPostal { get; set; }
		string Municipio { get; set; }
		string Provincia { get; set; }
		string IdPais { get; set; }
		string Telefono { get; set; }
		string FAX { get; set; }
		string EMail { get; set; }
		string Telefono2 { get; set; }
		string Firma { get; set; }
		/// <summary>
		/// ImagenFirma holds raw image bytes next to the Firma text.
		/// </summary>
		byte[] ImagenFirma { get; set; }
		string IdUsuario { get; set; }
		int Pertenece { get; set; }
		string IdProveedor { get; set; }
		string IdEmpleado { get; set; }
		object Clone();
		/// <summary>
		/// Pedidos, Ofertas, Clientes, Albaranes and Contratos each appear as two distinct
		/// properties, suffixed GetByIdRepresentante and GetByIdRepresentante2, so code must read
		/// the one that matches the relationship it needs.
		/// </summary>
		TList<Pedidos> PedidosCollectionGetByIdRepresentante2 { get; set; }
		TList<Pedidos> PedidosCollectionGetByIdRepresentante { get; set; }
		TList<Ofertas> OfertasCollectionGetByIdRepresentante { get; set; }
		TList<Clientes> ClientesCollectionGetByIdRepresentante2 { get; set; }
		TList<GrupoComercial> GrupoComercialCollection { get; set; }
		TList<Muestra> MuestraCollection { get; set; }
		TList<Ofertas> OfertasCollectionGetByIdRepresentante2 { get; set; }
		TList<AlbaranCompra> AlbaranCompraCollection { get; set; }
		TList<Albaranes> AlbaranesCollectionGetByIdRepresentante { get; set; }
		TList<PedidosCompra> PedidosCompraCollection { get; set; }
		TList<SeguimientoComercial> SeguimientoComercialCollection { get; set; }
		TList<Albaranes> AlbaranesCollectionGetByIdRepresentante2 { get; set; }
		TList<Contratos> ContratosCollectionGetByIdRepresentante2 { get; set; }
		TList<ContratosCompra> ContratosCompraCollection { get; set; }
		/// <summary>
		/// IProveedor declares an IdRepresentante string and a RepresentantesCollection.
		/// </summary>
		TList<Proveedor> ProveedorCollection { get; set; }
		TList<Clientes> ClientesCollectionGetByIdRepresentante { get; set; }
		TList<GrupoEmpresarial> GrupoEmpresarialCollection { get; set; }
		TList<RepresentanteDocumento> RepresentanteDocumentoCollection { get; set; }
		TList<Contratos> ContratosCollectionGetByIdRepresentante { get; set; }
	}
}
