using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="CategoriasProfesionales"/> class.
	/// </summary>
	public enum CategoriasProfesionalesChildEntityTypes
	{
		///<summary>
		/// Collection of <c>CategoriasProfesionales</c> as OneToMany relationship to <c>Empleados</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Empleados>))]
		EmpleadosCollection,
		
		///<summary>
		/// Collection of <c>CategoriasProfesionales</c> as OneToMany relationship to <c>ParteOTM</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ParteOTM>))]
		ParteOTMCollection,
		
		///<summary>
		/// Collection of <c>CategoriasProfesionales</c> as OneToMany relationship to <c>Tarifa</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Tarifa>))]
		TarifaCollection,
		
		///<summary>
		/// Collection of <c>CategoriasProfesionales</c> as OneToMany relationship to <c>LineaOTM</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaOTM>))]
		LineaOTMCollection,
		
		///<summary>
		/// Collection of <c>CategoriasProfesionales</c> as OneToMany relationship to <c>LineaParteOTM</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaParteOTM>))]
		LineaParteOTMCollection,
	}
	
	#region CategoriasProfesionalesChildEntityTypes
	#endregion CategoriasProfesionalesChildEntityTypes
}
