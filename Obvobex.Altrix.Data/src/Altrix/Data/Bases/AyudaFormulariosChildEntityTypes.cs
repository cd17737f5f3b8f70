using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="AyudaFormularios"/> class.
	/// </summary>
	public enum AyudaFormulariosChildEntityTypes
	{
		///<summary>
		/// Collection of <c>AyudaFormularios</c> as OneToOne relationship to <c>AyudaFormularios</c>.
		///</summary>
		[ChildEntityType(typeof(Formularios))]
		Formularios,
	}
	
	#region AyudaFormulariosChildEntityTypes
	#endregion AyudaFormulariosChildEntityTypes
}
