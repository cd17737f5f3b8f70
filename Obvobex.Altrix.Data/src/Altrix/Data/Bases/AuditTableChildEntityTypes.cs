using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="AuditTable"/> class.
	/// </summary>
	public enum AuditTableChildEntityTypes
	{
		///<summary>
		/// Collection of <c>AuditTable</c> as OneToOne relationship to <c>Sesiones</c>.
		///</summary>
		[ChildEntityType(typeof(Sesiones))]
		Sesiones,
		
		///<summary>
		/// Collection of <c>AuditTable</c> as OneToOne relationship to <c>AuditTable</c>.
		///</summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
	}
	
	#region AuditTableChildEntityTypes
	#endregion AuditTableChildEntityTypes
}
