/*
 * Lists the entities related to a Clientes record that can be named as children, 47 members in
 * all. The ChildEntityType attribute on each member carries the expected type. The first 18, in
 * alphabetical order, map to single entities and the remaining 29 to TList collections. Several
 * collections share an element type and differ only by name, and three reach other entities
 * through a link entity.
 */
#region Using
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// This class is a static strongly typed enumeration.
    /// Represents a type-safe enumeration of possible items.
    /// </summary>
    public enum ClientesChildEntityTypes
    {
		/// <summary>
		/// Implicit numbering starts here at 0, so Transportistas is 17 and
		/// AlbaranesCollectionGetByIdCliente is 46. Members appended at the end leave existing
		/// values unchanged, while any insertion earlier shifts every later value.
		/// </summary>
		[ChildEntityType(typeof(Bancos))]
		Bancos,
		[ChildEntityType(typeof(ClasificacionCliente))]
		ClasificacionCliente,
		[ChildEntityType(typeof(Continente))]
		Continente,
		[ChildEntityType(typeof(CuentasBancarias))]
		CuentasBancarias,
		[ChildEntityType(typeof(Domicilios))]
		Domicilios,
		[ChildEntityType(typeof(FormaPagos))]
		FormaPagos,
		[ChildEntityType(typeof(GrupoEmpresarial))]
		GrupoEmpresarial,
		[ChildEntityType(typeof(Idiomas))]
		Idiomas,
		[ChildEntityType(typeof(Incoterm))]
		Incoterm,
		[ChildEntityType(typeof(Monedas))]
		Monedas,
		[ChildEntityType(typeof(Paises))]
		Paises,
		[ChildEntityType(typeof(Regiones))]
		Regiones,
		[ChildEntityType(typeof(Representantes))]
		Representantes,
		[ChildEntityType(typeof(Sectores))]
		Sectores,
		[ChildEntityType(typeof(Tarifa))]
		Tarifa,
		[ChildEntityType(typeof(TipoComision))]
		TipoComision,
		[ChildEntityType(typeof(TipoTransaccion))]
		TipoTransaccion,
		[ChildEntityType(typeof(Transportistas))]
		Transportistas,
		/// <summary>
		/// From here on every member maps to a TList. The order is no longer alphabetical, so a
		/// member's position gives no hint of its name.
		/// </summary>
		[ChildEntityType(typeof(TList<Muestra>))]
		MuestraCollection,
		[ChildEntityType(typeof(TList<ExclusionesPalet>))]
		ExclusionesPaletCollection,
		[ChildEntityType(typeof(TList<Facturas>))]
		FacturasCollection,
		[ChildEntityType(typeof(TList<GPGranja>))]
		GPGranjaCollection,
		[ChildEntityType(typeof(TList<PotencialClienteFamilia>))]
		PotencialClienteFamiliaCollection,
		[ChildEntityType(typeof(TList<GPPesadaSalida>))]
		GPPesadaSalidaCollection,
		/// <summary>
		/// TList&lt;Contratos&gt; appears twice, here and as
		/// ContratosCollectionGetByIdClienteDestino, and the same holds for Ofertas, Pedidos and
		/// Albaranes. Code that looks a member up by its attribute type alone finds more than one
		/// match and must go by the member name.
		/// </summary>
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollectionGetByIdCliente,
		/// <summary>
		/// A list of Formula reached through FormulaEmpresa link rows. Those link rows are returned
		/// by FormulaEmpresaCollection further down.
		/// </summary>
		[ChildEntityType(typeof(TList<Formula>))]
		IdSysFormulaFormulaCollection_From_FormulaEmpresa,
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollectionGetByIdClienteDestino,
		[ChildEntityType(typeof(TList<GrupoComercialCliente>))]
		GrupoComercialClienteCollection,
		[ChildEntityType(typeof(TList<Ofertas>))]
		OfertasCollectionGetByIdCliente,
		[ChildEntityType(typeof(TList<OF>))]
		OFCollection,
		[ChildEntityType(typeof(TList<GPReceta>))]
		GPRecetaCollection,
		[ChildEntityType(typeof(TList<Albaranes>))]
		AlbaranesCollectionGetByIdClienteDestino,
		[ChildEntityType(typeof(TList<SGAPedidoSalida>))]
		SGAPedidoSalidaCollection,
		[ChildEntityType(typeof(TList<Pedidos>))]
		PedidosCollectionGetByIdCliente,
		[ChildEntityType(typeof(TList<ParamEspecArticulosClientes>))]
		ParamEspecArticulosClientesCollection,
		[ChildEntityType(typeof(TList<Ofertas>))]
		OfertasCollectionGetByIdClienteDestino,
		[ChildEntityType(typeof(TList<OTM>))]
		OTMCollection,
		/// <summary>
		/// Familias are reached through PotencialClienteFamilia rows, which are listed earlier as
		/// PotencialClienteFamiliaCollection.
		/// </summary>
		[ChildEntityType(typeof(TList<Familias>))]
		IdFamiliaFamiliasCollection_From_PotencialClienteFamilia,
		[ChildEntityType(typeof(TList<Pedidos>))]
		PedidosCollectionGetByIdClienteDestino,
		[ChildEntityType(typeof(TList<ProcedimientoCliente>))]
		ProcedimientoClienteCollection,
		[ChildEntityType(typeof(TList<FormulaEmpresa>))]
		FormulaEmpresaCollection,
		[ChildEntityType(typeof(TList<LineaOperacionOF>))]
		LineaOperacionOFCollection,
		/// <summary>
		/// GrupoComercial entries come through the GrupoComercialCliente link rows named by
		/// GrupoComercialClienteCollection.
		/// </summary>
		[ChildEntityType(typeof(TList<GrupoComercial>))]
		IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente,
		[ChildEntityType(typeof(TList<ParametroProduccionCliente>))]
		ParametroProduccionClienteCollection,
		[ChildEntityType(typeof(TList<GPPesadaPublica>))]
		GPPesadaPublicaCollection,
		[ChildEntityType(typeof(TList<Proyecto>))]
		ProyectoCollection,
		/// <summary>
		/// Last member, value 46. It pairs with AlbaranesCollectionGetByIdClienteDestino above, and
		/// both are typed as TList&lt;Albaranes&gt;.
		/// </summary>
		[ChildEntityType(typeof(TList<Albaranes>))]
		AlbaranesCollectionGetByIdCliente,
	}
	
} // end namespace
