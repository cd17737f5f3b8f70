using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'AyudaFormularios' table.
	///</summary>
	public partial interface IAyudaFormularios
	{
		#region Properties
	
		/// <summary>
		/// OriginalIdAyuda holds the loaded key so that changing IdAyuda still lets the row be
		/// located.
		/// </summary>
		int IdAyuda{get; set;}
		int OriginalIdAyuda{get; set;}
		string TituloAyuda{get; set;}
		string DescripcionAyuda{get; set;}
		string IdFormulario{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
	}
}
