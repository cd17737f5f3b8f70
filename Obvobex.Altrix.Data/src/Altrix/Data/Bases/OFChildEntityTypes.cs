using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region OFChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="OFChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum OFChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of OF as Articulos
		/// </summary>
		[ChildEntityType(typeof(Articulos))]
		Articulos,
		
		/// <summary>
		/// Hierarchy of OF as Clientes
		/// </summary>
		[ChildEntityType(typeof(Clientes))]
		Clientes,
		
		/// <summary>
		/// Hierarchy of OF as Empleados
		/// </summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
		
		/// <summary>
		/// Hierarchy of OF as Formula
		/// </summary>
		[ChildEntityType(typeof(Formula))]
		Formula,
		
		/// <summary>
		/// Hierarchy of OF as Unidades
		/// </summary>
		[ChildEntityType(typeof(Unidades))]
		Unidades,
		
		/// <summary>
		/// Hierarchy of OF as Usuarios
		/// </summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
		
		/// <summary>
		/// Collection of OF as ParteOFCollection
		/// </summary>
		[ChildEntityType(typeof(TList<ParteOF>))]
		ParteOFCollection,
				
		/// <summary>
		/// Collection of OF as ParametroOFCollection
		/// </summary>
		[ChildEntityType(typeof(TList<ParametroOF>))]
		ParametroOFCollection,
				
		/// <summary>
		/// Collection of OF as GPBatchCollection
		/// </summary>
		[ChildEntityType(typeof(TList<GPBatch>))]
		GPBatchCollection,
				
		/// <summary>
		/// Collection of OF as GPOrdenProduccionCollection
		/// </summary>
		[ChildEntityType(typeof(TList<GPOrdenProduccion>))]
		GPOrdenProduccionCollection,
				
		/// <summary>
		/// Collection of OF as LineaEmpleadoOFCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaEmpleadoOF>))]
		LineaEmpleadoOFCollection,
				
		/// <summary>
		/// Collection of OF as LineaOperacionOFCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaOperacionOF>))]
		LineaOperacionOFCollection,
				
		/// <summary>
		/// Collection of OF as PackCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Pack>))]
		PackCollection,
				
		/// <summary>
		/// Collection of OF as GPOperacionEnsaqueCollection
		/// </summary>
		[ChildEntityType(typeof(TList<GPOperacionEnsaque>))]
		GPOperacionEnsaqueCollection,
				
		/// <summary>
		/// Collection of OF as LineaOFCollectionGetByIdOF
		/// </summary>
		[ChildEntityType(typeof(TList<LineaOF>))]
		LineaOFCollectionGetByIdOF,
				
		/// <summary>
		/// Collection of OF as PackMedicadoOFCollection
		/// </summary>
		[ChildEntityType(typeof(TList<PackMedicadoOF>))]
		PackMedicadoOFCollection,
				
		/// <summary>
		/// Collection of OF as IdRecetaGPRecetaCollection_From_PackMedicadoOF
		/// </summary>
		[ChildEntityType(typeof(TList<GPReceta>))]
		IdRecetaGPRecetaCollection_From_PackMedicadoOF,
				
		/// <summary>
		/// Collection of OF as LineaOFCollectionGetByIdOFConsumo
		/// </summary>
		[ChildEntityType(typeof(TList<LineaOF>))]
		LineaOFCollectionGetByIdOFConsumo,
				
		/// <summary>
		/// Collection of OF as GPOperacionGranulacionCollection
		/// </summary>
		[ChildEntityType(typeof(TList<GPOperacionGranulacion>))]
		GPOperacionGranulacionCollection,
	}
	
	#endregion OFChildEntityTypes
}
