/*
 * Declares a long key with a same-typed Original copy, a required int IdFormacion, an optional
 * int? IdEvaluacionFormacion, several strings, and a Clone that returns object.
 */
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'AsistenteFormacion' table.
	///</summary>
	public partial interface IAsistenteFormacion
	{
		#region Properties
	
		long IdAsistenteFormacion{get; set;}
		long OriginalIdAsistenteFormacion{get; set;}
		int IdFormacion{get; set;}
		string IdEmpleado{get; set;}
		string ObservacionesEvaluacion{get; set;}
		int? IdEvaluacionFormacion{get; set;}
		string Recurso{get; set;}
		string CIFDNI{get; set;}
		string IdProveedor{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
	}
}
