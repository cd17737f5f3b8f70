/*
 * Declares the Analitica contract: an Int64 key with its Original copy, description, date and
 * supplier values, optional sample and state references, a Boolean IdSysDeleted, and a list of
 * LineaAnalitica entities.
 */
using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad Analitica
	/// </summary>
	public interface IAnalitica
	{
		#region Variables

		Int64 IdAnalitica {get; set;}
		Int64 OriginalIdAnalitica {get; set;}
		String DescripcionAnalitica {get; set;}
		Boolean RequiereSiembra {get; set;}
		DateTime FechaAnalitica {get; set;}
		Int32? Recipiente {get; set;}
		String IdProveedor {get; set;}
		Int64? IdMuestraCC {get; set;}
		String ObservacionesMuestra {get; set;}
		Int32? IdEstadoAnalitica {get; set;}
		Boolean IdSysDeleted {get; set;}

		#endregion

		object Clone();

		#region Entidades Relacionadas
		TList<LineaAnalitica> LineaAnaliticaCollection{ get; set; }
		#endregion
	}
}
