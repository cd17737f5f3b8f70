/*
 * Declares a long key, place fields, an optional IdCalendarioBase, seven nullable int Jornada ids
 * numbered 0 to 6, node fields, and settable collections, including CalendarioCollection.
 */
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'Calendario' table.
	///</summary>
	public partial interface ICalendario
	{
		#region Properties
	
		long IdCalendario{get; set;}
		long OriginalIdCalendario{get; set;}
		string Calendario{get; set;}
		string IdPais{get; set;}
		string IdRegion{get; set;}
		string Municipio{get; set;}
		long? IdCalendarioBase{get; set;}
		string Observaciones{get; set;}
		string IdEmpleado{get; set;}
		/// <summary>
		/// IdJornada0 is declared last, after IdJornada6, so code reading these seven by
		/// declaration order must not assume 0 comes first.
		/// </summary>
		int? IdJornada1{get; set;}
		int? IdJornada2{get; set;}
		int? IdJornada3{get; set;}
		int? IdJornada4{get; set;}
		int? IdJornada5{get; set;}
		int? IdJornada6{get; set;}
		int? IdJornada0{get; set;}
		/// <summary>
		/// NodeDepth, NodePath and IdNode are all nullable, so a row can have none of them set.
		/// </summary>
		int? NodeDepth{get; set;}
		string NodePath{get; set;}
		int? IdNode{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Collections

		TList<Calendario> CalendarioCollection{get; set;}
		TList<Configuracion> ConfiguracionCollection{get; set;}
		TList<FechaCalendario> FechaCalendarioCollection{get; set;}
		TList<Fichaje> FichajeCollection{get; set;}
		TList<Proyecto> ProyectoCollection{get; set;}
		TList<Empleados> EmpleadosCollection{get; set;}
		TList<ExcepcionCalendario> ExcepcionCalendarioCollection{get; set;}
		#endregion
	}
}
