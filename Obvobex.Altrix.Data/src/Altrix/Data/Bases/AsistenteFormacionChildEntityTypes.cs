using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="AsistenteFormacion"/> class.
	/// </summary>
	public enum AsistenteFormacionChildEntityTypes
	{
		///<summary>
		/// Collection of <c>AsistenteFormacion</c> as OneToOne relationship to <c>AsistenteFormacion</c>.
		///</summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
		
		///<summary>
		/// Collection of <c>AsistenteFormacion</c> as OneToOne relationship to <c>AsistenteFormacion</c>.
		///</summary>
		[ChildEntityType(typeof(Formacion))]
		Formacion,
		
		///<summary>
		/// Collection of <c>AsistenteFormacion</c> as OneToOne relationship to <c>AsistenteFormacion</c>.
		///</summary>
		[ChildEntityType(typeof(Proveedor))]
		Proveedor,
		
		///<summary>
		/// Collection of <c>AsistenteFormacion</c> as OneToOne relationship to <c>AsistenteFormacion</c>.
		///</summary>
		[ChildEntityType(typeof(TipoCalidad))]
		TipoCalidad,
	}
	
	#region AsistenteFormacionChildEntityTypes
	#endregion AsistenteFormacionChildEntityTypes
}
