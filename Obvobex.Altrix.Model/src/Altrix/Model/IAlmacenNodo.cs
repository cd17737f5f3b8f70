/*
 * Declares the AlmacenNodo contract: an IdSysAlmacen and IdNode pair, each with its own Original
 * copy, plus two independent Boolean flags for origin and destination.
 */
using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad AlmacenNodo
	/// </summary>
	public interface IAlmacenNodo
	{
		#region Variables

		Int32 IdSysAlmacen {get; set;}
		Int32 OriginalIdSysAlmacen {get; set;}
		Int32 IdNode {get; set;}
		Int32 OriginalIdNode {get; set;}
		Boolean EsAlmacenOrigen {get; set;}
		Boolean EsAlmacenDestino {get; set;}

		#endregion

		object Clone();
	}
}
