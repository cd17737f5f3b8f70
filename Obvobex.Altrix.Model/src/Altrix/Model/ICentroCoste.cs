/*
 * Declares an int key with its same-typed Original copy, a name, remarks, a Clone returning
 * object, and six settable collections, among them CentroCosteDocumento, Empleados and Proyecto.
 */
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'CentroCoste' table.
	///</summary>
	public partial interface ICentroCoste
	{
		#region Properties
	
		int IdCentroCoste{get; set;}
		int OriginalIdCentroCoste{get; set;}
		string Nombre{get; set;}
		string Observaciones{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Collections

		/// <summary>
		/// Each collection here can be replaced as a whole through its setter.
		/// </summary>
		TList<FacturacionEntreCentros> FacturacionEntreCentrosCollection{get; set;}
		TList<Empleados> EmpleadosCollection{get; set;}
		TList<Proyecto> ProyectoCollection{get; set;}
		TList<CentroCosteDocumento> CentroCosteDocumentoCollection{get; set;}
		TList<LineaOTM> LineaOTMCollection{get; set;}
		TList<ParteOTM> ParteOTMCollection{get; set;}
		#endregion
	}
}
