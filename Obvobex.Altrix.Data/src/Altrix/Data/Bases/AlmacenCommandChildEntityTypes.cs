using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>AlmacenCommandSource</c> class.
	///</summary>
	public enum AlmacenCommandChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>Almacen</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Almacen))]
		Almacen,
			
		///<summary>
		/// Collection of <c>CommandLink</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(CommandLink))]
		CommandLink,
				
	}//End enum



} // end namespace
