/*
 * Declares an int key with a same-typed Original copy, a type id string and a name, plus Clone and
 * eleven settable collections.
 */
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'CentroTrabajo' table.
	///</summary>
	public partial interface ICentroTrabajo
	{
		#region Properties
	
		int IdCentroTrabajo{get; set;}
		int OriginalIdCentroTrabajo{get; set;}
		string IdTipoCentroTabajo{get; set;}
		string CentroTrabajo{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Collections

		TList<LineaEmpleadoOF> LineaEmpleadoOFCollection{get; set;}
		TList<LineaOTM> LineaOTMCollection{get; set;}
		TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollection{get; set;}
		/// <summary>
		/// This OrganizacionActivo list is named after CentroTrabajoNodo, which also has its own
		/// CentroTrabajoNodoCollection; the interface does nothing to keep the two in step.
		/// </summary>
		TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo{get; set;}
		TList<LineaOperacionFormula> LineaOperacionFormulaCollection{get; set;}
		TList<CentroTrabajoNodo> CentroTrabajoNodoCollection{get; set;}
		TList<Proyecto> ProyectoCollection{get; set;}
		TList<ParteOF> ParteOFCollection{get; set;}
		TList<LineaParteOTM> LineaParteOTMCollection{get; set;}
		TList<LineaOperacionOF> LineaOperacionOFCollection{get; set;}
		TList<ParteOTM> ParteOTMCollection{get; set;}
		#endregion
	}
}
