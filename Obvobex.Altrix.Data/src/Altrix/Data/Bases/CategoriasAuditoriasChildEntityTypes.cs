using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="CategoriasAuditorias"/> class.
	/// </summary>
	public enum CategoriasAuditoriasChildEntityTypes
	{
		///<summary>
		/// Collection of <c>CategoriasAuditorias</c> as OneToMany relationship to <c>AlcanceAuditoria</c>.
		///</summary>
		[ChildEntityType(typeof(TList<AlcanceAuditoria>))]
		AlcanceAuditoriaCollection,
	}
	
	#region CategoriasAuditoriasChildEntityTypes
	#endregion CategoriasAuditoriasChildEntityTypes
}
