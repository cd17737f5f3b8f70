using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'Viw_Campos' table.
	///</summary>
	public partial interface ICampos
	{
		#region Properties
	
		/// <summary>
		/// The row comes from the Viw_Campos view, and its key has two parts, Campo and
		/// IdSysRelObject, each with an Original copy.
		/// </summary>
		string Campo{get; set;}
		string OriginalCampo{get; set;}
		long IdSysRelObject{get; set;}
		long OriginalIdSysRelObject{get; set;}
		string ValorCampo{get; set;}
		int? IdCampo{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Source Composite Entities

		Campos Campos{get; set;}

		#endregion
	}
}
