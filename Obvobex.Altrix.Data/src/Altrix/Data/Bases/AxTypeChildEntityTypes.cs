using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="AxType"/> class.
	/// </summary>
	public enum AxTypeChildEntityTypes
	{
		///<summary>
		/// Collection of <c>AxType</c> as OneToOne relationship to <c>AxType</c>.
		///</summary>
		[ChildEntityType(typeof(AxType))]
		AxType,
		
		///<summary>
		/// Collection of <c>AxType</c> as OneToOne relationship to <c>AxTypeCategory</c>.
		///</summary>
		[ChildEntityType(typeof(AxTypeCategory))]
		AxTypeCategory,
		
		///<summary>
		/// Collection of <c>AxType</c> as OneToMany relationship to <c>LineaPlantillaAnalitica</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaPlantillaAnalitica>))]
		LineaPlantillaAnaliticaCollection,
		
		///<summary>
		/// Collection of <c>AxType</c> as OneToMany relationship to <c>ParametroCC</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ParametroCC>))]
		ParametroCCCollection,
		
		///<summary>
		/// Collection of <c>AxType</c> as OneToMany relationship to <c>PropiedadTabla</c>.
		///</summary>
		[ChildEntityType(typeof(TList<PropiedadTabla>))]
		PropiedadTablaCollection,
		
		///<summary>
		/// Collection of <c>AxType</c> as OneToMany relationship to <c>Propiedad</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Propiedad>))]
		PropiedadCollection,
		
		///<summary>
		/// Collection of <c>AxType</c> as OneToMany relationship to <c>AxType</c>.
		///</summary>
		[ChildEntityType(typeof(TList<AxType>))]
		AxTypeCollection,
		
		///<summary>
		/// Collection of <c>AxType</c> as OneToMany relationship to <c>PropiedadLote</c>.
		///</summary>
		[ChildEntityType(typeof(TList<PropiedadLote>))]
		PropiedadLoteCollection,
		
		///<summary>
		/// Collection of <c>AxType</c> as OneToMany relationship to <c>PropiedadReceta</c>.
		///</summary>
		[ChildEntityType(typeof(TList<PropiedadReceta>))]
		PropiedadRecetaCollection,
		
		///<summary>
		/// Collection of <c>AxType</c> as OneToMany relationship to <c>ParametroSCRAP</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ParametroSCRAP>))]
		ParametroSCRAPCollection,
		
		///<summary>
		/// Collection of <c>AxType</c> as OneToMany relationship to <c>AxTypeMember</c>.
		///</summary>
		[ChildEntityType(typeof(TList<AxTypeMember>))]
		AxTypeMemberCollectionGetByIdSysAxType,
		
		///<summary>
		/// Collection of <c>AxType</c> as OneToMany relationship to <c>ParametroProduccion</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ParametroProduccion>))]
		ParametroProduccionCollection,
		
		///<summary>
		/// Collection of <c>AxType</c> as OneToMany relationship to <c>AxTypeMember</c>.
		///</summary>
		[ChildEntityType(typeof(TList<AxTypeMember>))]
		AxTypeMemberCollectionGetByIdSysAxDeclaringType,
		
		///<summary>
		/// Collection of <c>AxType</c> as OneToMany relationship to <c>LineaGrupoPropiedades</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaGrupoPropiedades>))]
		LineaGrupoPropiedadesCollection,
	}
	
	#region AxTypeChildEntityTypes
	#endregion AxTypeChildEntityTypes
}
