/*
 * Declares a string key with a same-typed Original copy, a name, a Clone returning object, and
 * five settable collections: Empleados, ParteOTM, Tarifa, LineaOTM and LineaParteOTM.
 */
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'CategoriasProfesionales' table.
	///</summary>
	public partial interface ICategoriasProfesionales
	{
		#region Properties
	
		string IdCategoriaProfesional{get; set;}
		string OriginalIdCategoriaProfesional{get; set;}
		string CategoriaProfesional{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Collections

		TList<Empleados> EmpleadosCollection{get; set;}
		TList<ParteOTM> ParteOTMCollection{get; set;}
		TList<Tarifa> TarifaCollection{get; set;}
		TList<LineaOTM> LineaOTMCollection{get; set;}
		TList<LineaParteOTM> LineaParteOTMCollection{get; set;}
		#endregion
	}
}
