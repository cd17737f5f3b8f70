/*
 * Declares a string key with a same-typed Original copy, a Cargo name, free-text requirement
 * strings, a plain bool Bloqueado, a Clone returning object, and thirteen settable collections.
 */
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'Cargos' table.
	///</summary>
	public partial interface ICargos
	{
		#region Properties
	
		string IdCargo{get; set;}
		string OriginalIdCargo{get; set;}
		string Cargo{get; set;}
		string FormacionAcademica{get; set;}
		string ExperienciaLaboral{get; set;}
		string Idiomas{get; set;}
		string Aptitudes{get; set;}
		string OtrosRequisitos{get; set;}
		bool Bloqueado{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Collections

		TList<EPICargo> EPICargoCollection{get; set;}
		TList<OTM> OTMCollection{get; set;}
		/// <summary>
		/// Incidencia appears twice, here and in IncidenciaCollectionGetByIdCargoRespIncidencia.
		/// Both have the same element type, so callers must choose by property name.
		/// </summary>
		TList<Incidencia> IncidenciaCollectionGetByIdCargoRespAccionCorrectiva{get; set;}
		TList<LineaDesarrolloEmpleado> LineaDesarrolloEmpleadoCollection{get; set;}
		TList<PlanFormacion> PlanFormacionCollection{get; set;}
		TList<LineaOTM> LineaOTMCollection{get; set;}
		TList<LineaParteOTM> LineaParteOTMCollection{get; set;}
		TList<Empleados> EmpleadosCollection{get; set;}
		TList<ParteOTM> ParteOTMCollection{get; set;}
		TList<RepresentanteDocumento> RepresentanteDocumentoCollection{get; set;}
		TList<Incidencia> IncidenciaCollectionGetByIdCargoRespIncidencia{get; set;}
		TList<PlantillaIncidencia> PlantillaIncidenciaCollection{get; set;}
		TList<Plan> PlanCollection{get; set;}
		#endregion
	}
}
