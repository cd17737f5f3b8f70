using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="AxTypeCategory"/> class.
	/// </summary>
	public enum AxTypeCategoryChildEntityTypes
	{
		///<summary>
		/// Collection of <c>AxTypeCategory</c> as OneToMany relationship to <c>AxType</c>.
		///</summary>
		[ChildEntityType(typeof(TList<AxType>))]
		AxTypeCollection,
		
		///<summary>
		/// Collection of <c>AxTypeCategory</c> as OneToMany relationship to <c>AxTypeMember</c>.
		///</summary>
		[ChildEntityType(typeof(TList<AxTypeMember>))]
		AxTypeMemberCollection,
		
		///<summary>
		/// Collection of <c>AxTypeCategory</c> as OneToMany relationship to <c>LineaGrupoPropiedades</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaGrupoPropiedades>))]
		LineaGrupoPropiedadesCollection,
	}
	
	#region AxTypeCategoryChildEntityTypes
	#endregion AxTypeCategoryChildEntityTypes
}
