using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'CategoriaPropiedad' table.
	///</summary>
	public partial interface ICategoriaPropiedad
	{
		#region Properties
	
		/// <summary>
		/// Keeps the loaded key in the Original property so a changed key can still locate the
		/// stored row.
		/// </summary>
		int IdCategoriaPropiedad{get; set;}
		int OriginalIdCategoriaPropiedad{get; set;}
		string CategoriaPropiedad{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
	}
}
