using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>ArticuloEPISource</c> class.
	///</summary>
	public enum ArticuloEPIChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Articulos))]
		Articulos,
			
		///<summary>
		/// Collection of <c>EPI</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(EPI))]
		EPI,
				
	}//End enum



} // end namespace
