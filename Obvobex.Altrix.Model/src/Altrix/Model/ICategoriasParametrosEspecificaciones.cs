/*
 * Declares an int key with a same-typed Original copy, a name, a nullable int Orden, a Clone
 * returning object, and a settable ParametrosEspecificaciones collection.
 */
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'CategoriasParametrosEspecificaciones' table.
	///</summary>
	public partial interface ICategoriasParametrosEspecificaciones
	{
		#region Properties
	
		int IdCategoriaParametroEspecificacion{get; set;}
		int OriginalIdCategoriaParametroEspecificacion{get; set;}
		string CategoriaParametroEspecificacion{get; set;}
		/// <summary>
		/// Orden is int?, so any sort by it must decide where null rows go.
		/// </summary>
		int? Orden{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Collections

		TList<ParametrosEspecificaciones> ParametrosEspecificacionesCollection{get; set;}
		#endregion
	}
}
