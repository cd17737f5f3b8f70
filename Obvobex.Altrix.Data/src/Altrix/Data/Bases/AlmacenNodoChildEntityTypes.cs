using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>AlmacenNodoSource</c> class.
	///</summary>
	public enum AlmacenNodoChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>Almacen</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Almacen))]
		Almacen,
			
		///<summary>
		/// Collection of <c>OrganizacionActivo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(OrganizacionActivo))]
		OrganizacionActivo,
				
	}//End enum



} // end namespace
