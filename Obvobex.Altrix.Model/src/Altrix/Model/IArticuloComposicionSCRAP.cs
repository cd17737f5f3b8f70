/*
 * Declares the ArticuloComposicionSCRAP contract: an Int64 key with its Original copy, two Int64
 * article ids and a Decimal PesoArticuloSCRAP. It has no related-entity lists.
 */
using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad ArticuloComposicionSCRAP
	/// </summary>
	public interface IArticuloComposicionSCRAP
	{
		#region Variables

		Int64 IdArticuloComposicionSCRAP {get; set;}
		Int64 OriginalIdArticuloComposicionSCRAP {get; set;}
		Int64 IdSysArticulo {get; set;}
		Int64 IdSysArticuloSCRAP {get; set;}
		Decimal PesoArticuloSCRAP {get; set;}

		#endregion

		object Clone();
	}
}
