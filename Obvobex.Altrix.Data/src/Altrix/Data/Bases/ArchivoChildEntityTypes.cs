using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>ArchivoSource</c> class.
	///</summary>
	public enum ArchivoChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>Usuarios</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
			
		///<summary>
		/// Collection of <c>OrganizacionActivo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<OrganizacionActivo>))]
		IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo,
		
		///<summary>
		/// Collection of <c>Activo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Activo>))]
		IdActivoActivoCollection_From_ArchivosActivos,
		
		///<summary>
		/// Collection of <c>ArchivoNodoActivo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<ArchivoNodoActivo>))]
		ArchivoNodoActivoCollection,
		
		///<summary>
		/// Collection of <c>ArchivosActivos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<ArchivosActivos>))]
		ArchivosActivosCollection,
				
	}//End enum



} // end namespace
