using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region MuestraCalidadChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="MuestraCalidadChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum MuestraCalidadChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of MuestraCalidad as Articulos
		/// </summary>
		[ChildEntityType(typeof(Articulos))]
		Articulos,
		
		/// <summary>
		/// Hierarchy of MuestraCalidad as Empresas
		/// </summary>
		[ChildEntityType(typeof(Empresas))]
		Empresas,
		
		/// <summary>
		/// Hierarchy of MuestraCalidad as Muestra
		/// </summary>
		[ChildEntityType(typeof(Muestra))]
		Muestra,
		
		/// <summary>
		/// Hierarchy of MuestraCalidad as OrganizacionActivo
		/// </summary>
		[ChildEntityType(typeof(OrganizacionActivo))]
		OrganizacionActivo,
		
		/// <summary>
		/// Hierarchy of MuestraCalidad as Proveedor
		/// </summary>
		[ChildEntityType(typeof(Proveedor))]
		Proveedor,
		
		/// <summary>
		/// Hierarchy of MuestraCalidad as Proyecto
		/// </summary>
		[ChildEntityType(typeof(Proyecto))]
		Proyecto,
		
		/// <summary>
		/// Hierarchy of MuestraCalidad as Tabla
		/// </summary>
		[ChildEntityType(typeof(Tabla))]
		Tabla,
		
		/// <summary>
		/// Hierarchy of MuestraCalidad as TipoMuestraCC
		/// </summary>
		[ChildEntityType(typeof(TipoMuestraCC))]
		TipoMuestraCC,
		
		/// <summary>
		/// Hierarchy of MuestraCalidad as Usuarios
		/// </summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
		
		/// <summary>
		/// Collection of MuestraCalidad as PaletCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Palet>))]
		PaletCollection,
				
		/// <summary>
		/// Collection of MuestraCalidad as AnaliticaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Analitica>))]
		AnaliticaCollection,
	}
	
	#endregion MuestraCalidadChildEntityTypes
}
