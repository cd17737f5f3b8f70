using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="AuditCommand"/> class.
	/// </summary>
	public enum AuditCommandChildEntityTypes
	{
		///<summary>
		/// Collection of <c>AuditCommand</c> as OneToOne relationship to <c>Sesiones</c>.
		///</summary>
		[ChildEntityType(typeof(Sesiones))]
		Sesiones,
		
		///<summary>
		/// Collection of <c>AuditCommand</c> as OneToOne relationship to <c>AuditCommand</c>.
		///</summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
	}
	
	#region AuditCommandChildEntityTypes
	#endregion AuditCommandChildEntityTypes
}
