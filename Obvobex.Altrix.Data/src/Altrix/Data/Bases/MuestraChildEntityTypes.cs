using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region MuestraChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="MuestraChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum MuestraChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of Muestra as ClasificacionCliente
		/// </summary>
		[ChildEntityType(typeof(ClasificacionCliente))]
		ClasificacionCliente,
		
		/// <summary>
		/// Hierarchy of Muestra as Clientes
		/// </summary>
		[ChildEntityType(typeof(Clientes))]
		Clientes,
		
		/// <summary>
		/// Hierarchy of Muestra as Contactos
		/// </summary>
		[ChildEntityType(typeof(Contactos))]
		Contactos,
		
		/// <summary>
		/// Hierarchy of Muestra as Domicilios
		/// </summary>
		[ChildEntityType(typeof(Domicilios))]
		Domicilios,
		
		/// <summary>
		/// Hierarchy of Muestra as Empleados
		/// </summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
		
		/// <summary>
		/// Hierarchy of Muestra as Empresas
		/// </summary>
		[ChildEntityType(typeof(Empresas))]
		Empresas,
		
		/// <summary>
		/// Hierarchy of Muestra as Paises
		/// </summary>
		[ChildEntityType(typeof(Paises))]
		Paises,
		
		/// <summary>
		/// Hierarchy of Muestra as Proyecto
		/// </summary>
		[ChildEntityType(typeof(Proyecto))]
		Proyecto,
		
		/// <summary>
		/// Hierarchy of Muestra as Representantes
		/// </summary>
		[ChildEntityType(typeof(Representantes))]
		Representantes,
		
		/// <summary>
		/// Hierarchy of Muestra as TipoMuestraCC
		/// </summary>
		[ChildEntityType(typeof(TipoMuestraCC))]
		TipoMuestraCC,
		
		/// <summary>
		/// Collection of Muestra as LoteMuestraCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LoteMuestra>))]
		LoteMuestraCollection,
				
		/// <summary>
		/// Collection of Muestra as MuestraCalidadCollection
		/// </summary>
		[ChildEntityType(typeof(TList<MuestraCalidad>))]
		MuestraCalidadCollection,
	}
	
	#endregion MuestraChildEntityTypes
}
