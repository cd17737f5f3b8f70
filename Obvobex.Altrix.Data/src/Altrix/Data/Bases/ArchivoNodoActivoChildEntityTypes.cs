using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>ArchivoNodoActivoSource</c> class.
	///</summary>
	public enum ArchivoNodoActivoChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>Archivo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Archivo))]
		Archivo,
			
		///<summary>
		/// Collection of <c>OrganizacionActivo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(OrganizacionActivo))]
		OrganizacionActivo,
				
	}//End enum



} // end namespace
