using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="AuditSchema"/> class.
	/// </summary>
	public enum AuditSchemaChildEntityTypes
	{
		///<summary>
		/// Collection of <c>AuditSchema</c> as OneToOne relationship to <c>AuditSchema</c>.
		///</summary>
		[ChildEntityType(typeof(Tabla))]
		Tabla,
		
		///<summary>
		/// Collection of <c>AuditSchema</c> as OneToOne relationship to <c>AuditSchema</c>.
		///</summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
	}
	
	#region AuditSchemaChildEntityTypes
	#endregion AuditSchemaChildEntityTypes
}
