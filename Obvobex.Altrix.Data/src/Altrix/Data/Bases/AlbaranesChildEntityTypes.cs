using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>AlbaranesSource</c> class.
	///</summary>
	public enum AlbaranesChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Bancos))]
		Bancos,
			
		///<summary>
		/// Collection of <c>CentrosProductivos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(CentrosProductivos))]
		CentrosProductivos,
			
		///<summary>
		/// Collection of <c>Clientes</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Clientes))]
		Clientes,
			
		///<summary>
		/// Collection of <c>Contratos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Contratos))]
		Contratos,
			
		///<summary>
		/// Collection of <c>CuentasBancarias</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(CuentasBancarias))]
		CuentasBancarias,
			
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Domicilios))]
		Domicilios,
			
		///<summary>
		/// Collection of <c>Facturas</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Facturas))]
		Facturas,
			
		///<summary>
		/// Collection of <c>FormaPagos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(FormaPagos))]
		FormaPagos,
			
		///<summary>
		/// Collection of <c>Incidencia</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Incidencia))]
		Incidencia,
			
		///<summary>
		/// Collection of <c>Incoterm</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Incoterm))]
		Incoterm,
			
		///<summary>
		/// Collection of <c>Monedas</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Monedas))]
		Monedas,
			
		///<summary>
		/// Collection of <c>Paises</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Paises))]
		Paises,
			
		///<summary>
		/// Collection of <c>Pedidos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Pedidos))]
		Pedidos,
			
		///<summary>
		/// Collection of <c>Proyecto</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Proyecto))]
		Proyecto,
			
		///<summary>
		/// Collection of <c>Representantes</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Representantes))]
		Representantes,
			
		///<summary>
		/// Collection of <c>RPA</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(RPA))]
		RPA,
			
		///<summary>
		/// Collection of <c>Series</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Series))]
		Series,
			
		///<summary>
		/// Collection of <c>Tarifa</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Tarifa))]
		Tarifa,
			
		///<summary>
		/// Collection of <c>TipoComision</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TipoComision))]
		TipoComision,
			
		///<summary>
		/// Collection of <c>TipoTransaccion</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TipoTransaccion))]
		TipoTransaccion,
			
		///<summary>
		/// Collection of <c>TipoTratamiento</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TipoTratamiento))]
		TipoTratamiento,
			
		///<summary>
		/// Collection of <c>Transportistas</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Transportistas))]
		Transportistas,
			
		///<summary>
		/// Collection of <c>RelacionCompraVenta</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<RelacionCompraVenta>))]
		RelacionCompraVentaCollection,
		
		///<summary>
		/// Collection of <c>GPPesadaSalida</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<GPPesadaSalida>))]
		GPPesadaSalidaCollection,
		
		///<summary>
		/// Collection of <c>ParteOTM</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<ParteOTM>))]
		ParteOTMCollection,
		
		///<summary>
		/// Collection of <c>LineasAlbaranes</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineasAlbaranes>))]
		LineasAlbaranesCollection,
				
	}//End enum



} // end namespace
