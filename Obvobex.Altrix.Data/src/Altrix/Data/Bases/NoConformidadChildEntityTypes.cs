using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region NoConformidadChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="NoConformidadChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum NoConformidadChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of NoConformidad as FamiliaNC
		/// </summary>
		[ChildEntityType(typeof(FamiliaNC))]
		FamiliaNC,
		
		/// <summary>
		/// Hierarchy of NoConformidad as IndicadoresNC
		/// </summary>
		[ChildEntityType(typeof(IndicadoresNC))]
		IndicadoresNC,
		
		/// <summary>
		/// Hierarchy of NoConformidad as SubfamiliasNC
		/// </summary>
		[ChildEntityType(typeof(SubfamiliasNC))]
		SubfamiliasNC,
		
		/// <summary>
		/// Collection of NoConformidad as ObjetoNoConformidadCollection
		/// </summary>
		[ChildEntityType(typeof(TList<ObjetoNoConformidad>))]
		ObjetoNoConformidadCollection,
				
		/// <summary>
		/// Collection of NoConformidad as LineaIncidenciaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaIncidencia>))]
		LineaIncidenciaCollection,
				
		/// <summary>
		/// Collection of NoConformidad as LineaPlantillaIncidenciaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaPlantillaIncidencia>))]
		LineaPlantillaIncidenciaCollection,
	}
	
	#endregion NoConformidadChildEntityTypes
}
