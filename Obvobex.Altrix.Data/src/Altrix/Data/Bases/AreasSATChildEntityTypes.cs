using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>AreasSATSource</c> class.
	///</summary>
	public enum AreasSATChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>SAT</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SAT>))]
		SATCollection,
		
		///<summary>
		/// Collection of <c>Incidencia</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Incidencia>))]
		IncidenciaCollection,
				
	}//End enum



} // end namespace
