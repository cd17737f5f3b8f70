using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>ArchivosActivosSource</c> class.
	///</summary>
	public enum ArchivosActivosChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>Activo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Activo))]
		Activo,
			
		///<summary>
		/// Collection of <c>Archivo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Archivo))]
		Archivo,
				
	}//End enum



} // end namespace
