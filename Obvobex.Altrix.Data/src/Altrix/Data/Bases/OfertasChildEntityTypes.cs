using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region OfertasChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="OfertasChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum OfertasChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of Ofertas as CentrosProductivos
		/// </summary>
		[ChildEntityType(typeof(CentrosProductivos))]
		CentrosProductivos,
		
		/// <summary>
		/// Hierarchy of Ofertas as Clientes
		/// </summary>
		[ChildEntityType(typeof(Clientes))]
		Clientes,
		
		/// <summary>
		/// Hierarchy of Ofertas as Contactos
		/// </summary>
		[ChildEntityType(typeof(Contactos))]
		Contactos,
		
		/// <summary>
		/// Hierarchy of Ofertas as FormaPagos
		/// </summary>
		[ChildEntityType(typeof(FormaPagos))]
		FormaPagos,
		
		/// <summary>
		/// Hierarchy of Ofertas as Incoterm
		/// </summary>
		[ChildEntityType(typeof(Incoterm))]
		Incoterm,
		
		/// <summary>
		/// Hierarchy of Ofertas as Monedas
		/// </summary>
		[ChildEntityType(typeof(Monedas))]
		Monedas,
		
		/// <summary>
		/// Hierarchy of Ofertas as Paises
		/// </summary>
		[ChildEntityType(typeof(Paises))]
		Paises,
		
		/// <summary>
		/// Hierarchy of Ofertas as Proyecto
		/// </summary>
		[ChildEntityType(typeof(Proyecto))]
		Proyecto,
		
		/// <summary>
		/// Hierarchy of Ofertas as Representantes
		/// </summary>
		[ChildEntityType(typeof(Representantes))]
		Representantes,
		
		/// <summary>
		/// Hierarchy of Ofertas as Tarifa
		/// </summary>
		[ChildEntityType(typeof(Tarifa))]
		Tarifa,
		
		/// <summary>
		/// Hierarchy of Ofertas as TipoComision
		/// </summary>
		[ChildEntityType(typeof(TipoComision))]
		TipoComision,
		
		/// <summary>
		/// Collection of Ofertas as LineasOfertasCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineasOfertas>))]
		LineasOfertasCollection,
				
		/// <summary>
		/// Collection of Ofertas as FacturacionOfertaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<FacturacionOferta>))]
		FacturacionOfertaCollection,
				
		/// <summary>
		/// Collection of Ofertas as ContratosCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollection,
	}
	
	#endregion OfertasChildEntityTypes
}
