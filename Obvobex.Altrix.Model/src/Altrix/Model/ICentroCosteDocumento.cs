using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'CentroCosteDocumento' table.
	///</summary>
	public partial interface ICentroCosteDocumento
	{
		#region Properties
	
		/// <summary>
		/// Links one document, named by table and id, to a cost centre with a share percentage and
		/// an assigned amount.
		/// </summary>
		long IdCentroCosteDocumento{get; set;}
		int IdCentroCoste{get; set;}
		int IdTabla{get; set;}
		string IdDocumento{get; set;}
		decimal PorcentajePropiedad{get; set;}
		string Observaciones{get; set;}
		decimal ImporteAsignado{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
	}
}
