using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>ArticuloComposicionSCRAPSource</c> class.
	///</summary>
	public enum ArticuloComposicionSCRAPChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Articulos))]
		Articulos,
				
	}//End enum



} // end namespace
