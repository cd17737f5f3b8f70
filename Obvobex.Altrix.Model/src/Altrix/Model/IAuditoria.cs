/*
 * Declares an int key, a required FechaAuditoria, optional long? ids for the auditor and audited
 * companies, optional int? scope and evaluation ids, and a Clone returning object.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'Auditoria' table.
	///</summary>
	public partial interface IAuditoria
	{
		#region Properties
	
		int IdAuditoria{get; set;}
		int OriginalIdAuditoria{get; set;}
		string Nombre{get; set;}
		DateTime FechaAuditoria{get; set;}
		long? IdEmpresaAuditor{get; set;}
		string IdEmpleadoAuditor{get; set;}
		int? IdAlcanceAuditoria{get; set;}
		string Observaciones{get; set;}
		int? IdEvaluacion{get; set;}
		string IdResponsableAuditoria{get; set;}
		long? IdEmpresaAuditada{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Collections

		/// <summary>
		/// Settable, so the whole Incidencia list can be replaced, not just edited.
		/// </summary>
		TList<Incidencia> IncidenciaCollection{get; set;}
		#endregion
	}
}
