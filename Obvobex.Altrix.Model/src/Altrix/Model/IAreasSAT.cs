/*
 * Declares the AreasSAT contract: a String key with its Original copy, a name, and settable lists
 * of related SAT and Incidencia entities.
 */
using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad AreasSAT
	/// </summary>
	public interface IAreasSAT
	{
		#region Variables

		String IdAreaSAT {get; set;}
		String OriginalIdAreaSAT {get; set;}
		String AreaSAT {get; set;}

		#endregion

		object Clone();

		#region Entidades Relacionadas
		TList<SAT> SATCollection{ get; set; }
		TList<Incidencia> IncidenciaCollection{ get; set; }
		#endregion
	}
}
