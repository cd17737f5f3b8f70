using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>AnaliticaSource</c> class.
	///</summary>
	public enum AnaliticaChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>EstadoAnalitica</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(EstadoAnalitica))]
		EstadoAnalitica,
			
		///<summary>
		/// Collection of <c>MuestraCalidad</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(MuestraCalidad))]
		MuestraCalidad,
			
		///<summary>
		/// Collection of <c>Proveedor</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Proveedor))]
		Proveedor,
			
		///<summary>
		/// Collection of <c>LineaAnalitica</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaAnalitica>))]
		LineaAnaliticaCollection,
				
	}//End enum



} // end namespace
