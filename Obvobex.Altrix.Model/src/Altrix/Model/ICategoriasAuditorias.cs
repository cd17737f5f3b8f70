using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'CategoriasAuditorias' table.
	///</summary>
	public partial interface ICategoriasAuditorias
	{
		#region Properties
	
		/// <summary>
		/// OriginalIdCategoriaAuditoria holds the loaded key, used to address the row after the key
		/// changes.
		/// </summary>
		int IdCategoriaAuditoria{get; set;}
		int OriginalIdCategoriaAuditoria{get; set;}
		string Descripcion{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Collections

		TList<AlcanceAuditoria> AlcanceAuditoriaCollection{get; set;}
		#endregion
	}
}
