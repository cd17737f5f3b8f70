/*
 * Declares the AlcanceAuditoria contract: an Int32 key with its Original copy, a name, optional
 * category and department values, and a settable list of related Auditoria entities.
 */
using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad AlcanceAuditoria
	/// </summary>
	public interface IAlcanceAuditoria
	{
		#region Variables

		Int32 IdAlcanceAuditoria {get; set;}
		Int32 OriginalIdAlcanceAuditoria {get; set;}
		String Nombre {get; set;}
		Int32? IdCategoriaAuditoria {get; set;}
		String IdDepartamento {get; set;}

		#endregion

		object Clone();

		#region Entidades Relacionadas
		TList<Auditoria> AuditoriaCollection{ get; set; }
		#endregion
	}
}
