using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'CentroTrabajoNodo' table.
	///</summary>
	public partial interface ICentroTrabajoNodo
	{
		#region Properties
	
		/// <summary>
		/// Two-part key, work centre and node, each with an Original copy so a changed pair still
		/// finds its row.
		/// </summary>
		int IdCentroTrabajo{get; set;}
		int OriginalIdCentroTrabajo{get; set;}
		int IdNode{get; set;}
		int OriginalIdNode{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
	}
}
