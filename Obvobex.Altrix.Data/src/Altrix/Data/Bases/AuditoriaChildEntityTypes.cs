using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="Auditoria"/> class.
	/// </summary>
	public enum AuditoriaChildEntityTypes
	{
		///<summary>
		/// Collection of <c>Auditoria</c> as OneToOne relationship to <c>AlcanceAuditoria</c>.
		///</summary>
		[ChildEntityType(typeof(AlcanceAuditoria))]
		AlcanceAuditoria,
		
		///<summary>
		/// Collection of <c>Auditoria</c> as OneToOne relationship to <c>Auditoria</c>.
		///</summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
		
		///<summary>
		/// Collection of <c>Auditoria</c> as OneToOne relationship to <c>Auditoria</c>.
		///</summary>
		[ChildEntityType(typeof(Empresas))]
		Empresas,
		
		///<summary>
		/// Collection of <c>Auditoria</c> as OneToOne relationship to <c>Auditoria</c>.
		///</summary>
		[ChildEntityType(typeof(TipoCalidad))]
		TipoCalidad,
		
		///<summary>
		/// Collection of <c>Auditoria</c> as OneToMany relationship to <c>Incidencia</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Incidencia>))]
		IncidenciaCollection,
	}
	
	#region AuditoriaChildEntityTypes
	#endregion AuditoriaChildEntityTypes
}
