using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>AlcanceAuditoriaSource</c> class.
	///</summary>
	public enum AlcanceAuditoriaChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>CategoriasAuditorias</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(CategoriasAuditorias))]
		CategoriasAuditorias,
			
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Departamentos))]
		Departamentos,
			
		///<summary>
		/// Collection of <c>Auditoria</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Auditoria>))]
		AuditoriaCollection,
				
	}//End enum



} // end namespace
